// Stand-in for Mono.Android / Java.Interop (not available here): Java.Lang.Object and Throwable as
// managed peers bound to a handle in the JNIEnv handle table, plus the java.*/org.* types the
// bindings name.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>
	/// Object and Throwable bind a handle to their managed peer through JNIEnv.RegisterPeer.
	/// GetObject returns the peer already registered for a handle or builds a new one. The
	/// remaining classes only pass the handle constructor through.
	/// </summary>
	public class Object : IJavaObject, Java.Interop.IJavaPeerable
	{
		static Java.Interop.JniPeerMembers members;
		IntPtr handle;

		// A managed subclass made from .NET gets a Java instance of its own.
		public Object ()
		{
			SetHandle (JNIEnv.NewInstance (JNIEnv.GetJniName (GetType ())), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual Java.Interop.JniPeerMembers JniPeerMembers =>
			members ?? (members = new XAPeerMembers ("java/lang/Object", typeof (Object)));

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// The transfer argument is ignored here. Mono.Android uses it to decide whether to keep,
		/// replace or release the incoming JNI reference.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.RegisterPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.UnregisterPeer (handle, this);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		// The peer already bound to the handle, or a new peer of T (of its invoker for an interface
		// or abstract class) made through its (IntPtr, JniHandleOwnership) constructor.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JNIEnv.PeekPeer (handle) is T peer)
				return peer;
			// Mono.Android picks the managed type from the Java object's runtime class, but here
			// the type comes only from T.
			return (T) Activator.CreateInstance (PeerType (typeof (T)), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null);
		}

		static Type PeerType (Type type)
		{
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			string name = type.FullName + "Invoker";
			foreach (RegisterAttribute a in type.GetCustomAttributes (typeof (RegisterAttribute), false))
				if (!string.IsNullOrEmpty (a.Connector))
					name = a.Connector.Split (',') [0].Trim ().Replace ('/', '+');
			return type.Assembly.GetType (name) ?? Type.GetType (name)
				?? throw new InvalidCastException ("No invoker type '" + name + "' for " + type.FullName);
		}
	}

	public class Throwable : System.Exception, IJavaObject
	{
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.RegisterPeer (value, this);
		}

		public void Dispose ()
		{
			JNIEnv.UnregisterPeer (handle, this);
			handle = IntPtr.Zero;
		}
	}

	public class Exception : Throwable
	{
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class RuntimeException : Exception
	{
		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class Thread : Object
	{
		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public interface IComparable : IJavaObject { }

	public sealed class Void : Object
	{
		Void (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed class Integer : Object
	{
		Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed class Boolean : Object
	{
		Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed class StringBuilder : Object
	{
		StringBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util
{
	public interface IIterator : IJavaObject { }

	class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.IO
{
	public interface ISerializable : IJavaObject { }
}

namespace Java.Net
{
	public class InetAddress : Java.Lang.Object
	{
		protected InetAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class Socket : Java.Lang.Object
	{
		protected Socket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class ServerSocket : Java.Lang.Object
	{
		protected ServerSocket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Org.Json
{
	public class JSONObject : Java.Lang.Object
	{
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Javax.Security.Auth { class NamespaceMarker { } }
