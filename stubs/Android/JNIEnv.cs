// Stand-in for Mono.Android / Java.Interop (not available here): Android.Runtime.JNIEnv without a JVM.
// A handle table stands for Java objects: strings and arrays made here read back, classes, created
// instances and static object fields get non-zero handles, ids are non-zero, and calls into Java
// methods and fields return default values (save the few noted where they are).
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		sealed class JavaClass { public string Name; }
		sealed class JavaInstance { public string ClassName; }

		static readonly object gate = new object ();
		static long next = 0x10000;
		static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, IntPtr> names = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<IntPtr, WeakReference<IJavaObject>> peers = new Dictionary<IntPtr, WeakReference<IJavaObject>> ();

		static IntPtr Add (object value)
		{
			lock (gate) {
				var h = new IntPtr (next += 8);
				table [h] = value;
				return h;
			}
		}

		static object Lookup (IntPtr h)
		{
			lock (gate)
				return table.TryGetValue (h, out var v) ? v : null;
		}

		// One stable handle per key (classes, ids, static object fields).
		static IntPtr Named (string key, Func<object> make)
		{
			lock (gate) {
				if (!names.TryGetValue (key, out var h))
					names [key] = h = Add (make ());
				return h;
			}
		}

		static void Release (IntPtr h, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (h);
		}

		internal static IntPtr AddValue (object value) => value == null ? IntPtr.Zero : Add (value);
		internal static object ValueOf (IntPtr h) => Lookup (h);
		internal static IntPtr NewInstance (string className) => Add (new JavaInstance { ClassName = className });

		internal static void RegisterPeer (IntPtr h, IJavaObject peer)
		{
			lock (gate)
				if (h != IntPtr.Zero && !(peers.TryGetValue (h, out var w) && w.TryGetTarget (out _)))
					peers [h] = new WeakReference<IJavaObject> (peer);
		}

		internal static void UnregisterPeer (IntPtr h, IJavaObject peer)
		{
			lock (gate)
				if (peers.TryGetValue (h, out var w) && w.TryGetTarget (out var p) && ReferenceEquals (p, peer))
					peers.Remove (h);
		}

		internal static IJavaObject PeekPeer (IntPtr h)
		{
			lock (gate)
				return peers.TryGetValue (h, out var w) && w.TryGetTarget (out var p) ? p : null;
		}

		// Classes, ids and references
		public static IntPtr FindClass (string classname) => Named ("class:" + classname, () => new JavaClass { Name = classname });

		/// <summary>
		/// Here any class name gets a handle, as it does with the overload above; the real JNIEnv
		/// throws when the JVM has no such class.
		/// </summary>
		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static string GetJniName (Type type)
		{
			foreach (RegisterAttribute a in type.GetCustomAttributes (typeof (RegisterAttribute), false))
				return a.Name;
			return type.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			switch (Lookup (jobject)) {
			case JavaInstance i: return i.ClassName.Replace ('/', '.');
			case string _: return "java.lang.String";
			default: return "java.lang.Object";
			}
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (GetClassNameFromInstance (jobject).Replace ('.', '/'));
		/// <summary>
		/// Any non-zero handle counts as an instance of any class; the real call asks the JVM and
		/// checks the class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero;
		/// <summary>
		/// Gives back the same handle instead of a new global reference, and DeleteGlobalRef frees
		/// nothing, so a handle keeps one value in local and global use.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static void DeleteLocalRef (IntPtr jobject)
		{
			// Only strings and lists leave the table. Class, instance and id handles stay valid
			// after deletion, where the real JNIEnv invalidates any deleted local reference.
			lock (gate)
				if (table.TryGetValue (jobject, out var v) && (v is string || v is System.Collections.IList))
					table.Remove (jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		static IntPtr Id (string kind, IntPtr jclass, string name, string sig) => Named (kind + ":" + name + sig, () => name + sig);

		// A static method returning an object (such as getInstance) gives one stable instance of its type,
		// one returning byte[] an empty array.
		static IntPtr StaticResult (IntPtr jclass, IntPtr jmethod) =>
			Lookup (jmethod) is string sig && sig.Contains (")L") && !sig.EndsWith (")Ljava/lang/String;")
				? Named ("static result:" + jclass + ":" + jmethod, () => new JavaInstance { ClassName = sig.Substring (sig.IndexOf (")L") + 2).TrimEnd (';') })
				: Lookup (jmethod) is string s && s.EndsWith (")[B") ? Add (new byte [0]) : IntPtr.Zero;
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Id ("method", kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => Id ("static method", jclass, name, signature);
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => Id ("field", jclass, name, sig);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => Id ("static field", jclass, name, sig);

		// Instances
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => NewInstance (GetJniName (type));
		/// <summary>
		/// Constructor parameters are ignored and no Java constructor runs; the handle records only
		/// the class name. The FinishCreateInstance overloads below do nothing.
		/// </summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters) => NewInstance (GetJniName (type));
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters) => NewInstance (jniClassName);
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => NewInstance (((JavaClass) Lookup (jclass))?.Name ?? "java/lang/Object");
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => NewInstance (((JavaClass) Lookup (jclass))?.Name ?? "java/lang/Object");
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }

		// Strings and arrays
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : Add (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = Lookup (value) as string;
			Release (value, transfer);
			return s;
		}

		public static IntPtr NewArray (byte [] array) => NewArray<byte> (array);
		public static IntPtr NewArray (int [] array) => NewArray<int> (array);
		public static IntPtr NewArray (string [] array) => NewArray<string> (array);
		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : Add (array.Clone ());
		public static void CopyArray (IntPtr src, byte [] dest) => CopyArray<byte> (src, dest);
		public static void CopyArray (IntPtr src, int [] dest) => CopyArray<int> (src, dest);
		public static void CopyArray (IntPtr src, string [] dest) => CopyArray<string> (src, dest);
		public static void CopyArray (byte [] src, IntPtr dest) => CopyArray<byte> (src, dest);
		public static void CopyArray (int [] src, IntPtr dest) => CopyArray<int> (src, dest);
		public static void CopyArray (string [] src, IntPtr dest) => CopyArray<string> (src, dest);

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (Lookup (src) is Array a && dest != null)
				Array.Copy (a, dest, Math.Min (a.Length, dest.Length));
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (Lookup (dest) is Array a && src != null)
				Array.Copy (src, a, Math.Min (a.Length, src.Length));
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var a = Lookup (array_ptr) as Array;
			Release (array_ptr, transfer);
			// element_type is ignored; the result is a clone of the stored .NET array, whatever
			// element type was asked for.
			return (Array) a?.Clone ();
		}

		// Calls into Java: no JVM, so every call returns its type's default value.
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => false;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => 0;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
		// The camera SDK's Java-side answers the app reads come from the camera stand-in (Camera.cs).
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Camera.Object (jobject, Lookup (jmethod) as string, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		// The camera SDK's and sound-wave connector's calls reach the camera stand-in (Camera.cs).
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Camera.Call (jobject, Lookup (jmethod) as string, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { }

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => false;
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => false;
		public static float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) => 0;
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => 0;
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => 0;
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) => 0;
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => 0;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => StaticResult (jclass, jmethod);
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => StaticResult (jclass, jmethod);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => StaticResult (jclass, jmethod);
		public static short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => 0;
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }

		// Fields: reads give default values (a static object field gives one stable object handle).
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => false;
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => 0;
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) =>
			Named ("static object:" + jclass + ":" + jfieldID, () => new JavaInstance { ClassName = "java/lang/Object" });
		/// <summary>
		/// Field writes are dropped, so a later read gives the default value, not the value that
		/// was set.
		/// </summary>
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr value) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double value) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float value) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int value) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long value) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr value) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool value) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int value) { }
	}
}
