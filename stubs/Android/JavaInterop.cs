// Stand-in for Mono.Android / Java.Interop (not available here): the Java.Interop types the bindings
// use (peer members of the newer generated style, event helpers, type registration).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Generated-binding support types: peer members, event helpers and type registration.
	/// EventHelper keeps one weakly held implementor per event, creating and attaching it on the
	/// first add, and detaching and disposing it once a remove leaves it empty.
	/// </summary>
	public interface IJavaPeerable { }

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public struct JniArgumentValue
	{
		IntPtr l;
		public JniArgumentValue (IntPtr value) { l = value; }
	}

	public sealed class JniType
	{
		internal JniType (string name) { PeerReference = new JniObjectReference (JNIEnv.FindClass (name)); }
		public JniObjectReference PeerReference { get; }
	}

	public sealed class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		/// <summary>
		/// In Java.Interop, StartCreateInstance only allocates the object and FinishCreateInstance
		/// runs the constructor. Here the signature and arguments are ignored, and
		/// FinishCreateInstance does nothing.
		/// </summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new JniObjectReference (JNIEnv.NewInstance (declaringType == members.ManagedPeerType ? members.JniPeerTypeName : JNIEnv.GetJniName (declaringType)));

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
	}

	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		internal string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ?? (type = new JniType (JniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (default (TInterface));
				implementor = null;
				impl.Dispose ();
			}
		}
	}

	public static class TypeManager
	{
		static readonly List<KeyValuePair<string, Converter<string, Type>>> packages = new List<KeyValuePair<string, Converter<string, Type>>> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add (new KeyValuePair<string, Converter<string, Type>> (packages [i], lookups [i]));
		}

		// Each mapping is "java/Class:Managed.Type"; the managed name comes back, or null.
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int colon = m.IndexOf (':');
				if (colon > 0 && m.Substring (0, colon) == javaType)
					return m.Substring (colon + 1).Replace ('/', '+');
			}
			return null;
		}
	}
}
