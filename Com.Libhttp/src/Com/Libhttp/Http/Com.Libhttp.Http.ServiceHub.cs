/*
 * Wraps the Java class com/libhttp/http/ServiceHub. Its two constructors create a Java ServiceHub
 * from an int and a string, optionally with two more ints. Its members read the language, mark and
 * next path, or call addRunedPath and clearAllPath on the Java object. Each member caches its JNI
 * method id on first use. It makes a virtual call for a plain ServiceHub, or a non-virtual call on
 * the Java class for a managed subclass, so Java does not re-enter a managed override. The static
 * n_ methods carry calls from Java into the managed members.
 */
using System;
using Android.Runtime;

namespace Com.Libhttp.Http {

	/// <summary>
	/// <para>服务请求索引工具类</para>
	/// </summary>
	/// <java-name>
	/// com/libhttp/http/ServiceHub
	/// </java-name>
	[global::Android.Runtime.Register ("com/libhttp/http/ServiceHub", DoNotGenerateAcw=true)]
	public class ServiceHub : global::Java.Lang.Object {


		/// <summary>
		/// <para>Game Scene 游戏两阶段标记(1:一阶段(4人以下房间)，0，2：二阶段（4人房间）)</para>
		/// </summary>
		[Register ("GS_LESS_AND_EQUAL_FOUR")]
		public const int GsLessAndEqualFour = (int) 1;
		/// <summary>
		/// Register binds this to the Java field GS_ORDINARY; because it is a C# const, the value 0
		/// is compiled into each caller.
		/// </summary>
		[Register ("GS_ORDINARY")]
		public const int GsOrdinary = (int) 0;

		/// <summary>
		/// The class reference is cached on first use and shared by both constructors and every
		/// member.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/libhttp/http/ServiceHub", ref java_class_handle);
			}
		}

		/// <summary>
		/// A plain ServiceHub gets virtual calls. A subclass gets non-virtual calls on this class
		/// reference, which reach the Java implementation without looping back into its override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceHub); }
		}

		protected ServiceHub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ILjava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe ServiceHub (int p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the Java peer exists, so no new Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a local reference before the try block, so the finally block
			// deletes it on every path, including the early return for subclasses.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass is created as its own Java type, found by GetType() and the
				// signature, not by ServiceHub's cached constructor id.
				if (GetType () != typeof (ServiceHub)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
					return;
				}

				// The constructor id is looked up once and reused for later plain ServiceHub
				// constructions.
				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_ctor_ILjava_lang_String_II;
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;II)V", "")]
		public unsafe ServiceHub (int p0, string p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slots follow the Java parameter order int, String, int, int. For
				// ServiceHub(1, "x", 2, 3), they hold 1, the string reference, 2 and 3.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () != typeof (ServiceHub)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;II)V", __args);
					return;
				}
				if (id_ctor_ILjava_lang_String_II == IntPtr.Zero)
					id_ctor_ILjava_lang_String_II = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;II)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_II, __args);
			} finally {
				// Only the string needed a local reference; the int slots hold plain values.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getLanguage;
		static IntPtr id_getLanguage;
#pragma warning disable 0169
		static Delegate GetGetLanguageHandler ()
		{
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLanguage);
			return cb_getLanguage;
		}

		static IntPtr n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Libhttp.Http.ServiceHub __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.ServiceHub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Language);
		}
#pragma warning restore 0169

		public virtual unsafe string Language {
			[global::Android.Runtime.Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				if (id_getLanguage == IntPtr.Zero)
					id_getLanguage = JNIEnv.GetMethodID (class_ref, "getLanguage", "()Ljava/lang/String;");
				// The non-virtual branch looks up its id against ThresholdClass on every call
				// instead of using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLanguage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLanguage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMark;
		static IntPtr id_getMark;
#pragma warning disable 0169
		static Delegate GetGetMarkHandler ()
		{
			if (cb_getMark == null)
				cb_getMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMark);
			return cb_getMark;
		}

		static int n_GetMark (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Libhttp.Http.ServiceHub __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.ServiceHub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int returns to Java unchanged, and no reference is created.
			return __this.Mark;
		}
#pragma warning restore 0169

		public virtual unsafe int Mark {
			[global::Android.Runtime.Register ("getMark", "()I", "GetGetMarkHandler")]
			get {
				if (id_getMark == IntPtr.Zero)
					id_getMark = JNIEnv.GetMethodID (class_ref, "getMark", "()I");
				// Mark is a Java int returned as is, so no reference needs to be converted or
				// released.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMark);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMark", "()I"));
			}
		}

		static Delegate cb_getNextPath;
		static IntPtr id_getNextPath;
#pragma warning disable 0169
		static Delegate GetGetNextPathHandler ()
		{
			if (cb_getNextPath == null)
				cb_getNextPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNextPath);
			return cb_getNextPath;
		}

		static IntPtr n_GetNextPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Libhttp.Http.ServiceHub __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.ServiceHub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NextPath);
		}
#pragma warning restore 0169

		public virtual unsafe string NextPath {
			[global::Android.Runtime.Register ("getNextPath", "()Ljava/lang/String;", "GetGetNextPathHandler")]
			get {
				if (id_getNextPath == IntPtr.Zero)
					id_getNextPath = JNIEnv.GetMethodID (class_ref, "getNextPath", "()Ljava/lang/String;");
				// The returned Java string is converted, and TransferLocalRef releases its local
				// reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNextPath), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addRunedPath;
		static IntPtr id_addRunedPath;
#pragma warning disable 0169
		static Delegate GetAddRunedPathHandler ()
		{
			if (cb_addRunedPath == null)
				cb_addRunedPath = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddRunedPath);
			return cb_addRunedPath;
		}

		/// <summary>
		/// Takes no arguments and returns nothing. It only wraps the Java this and calls the
		/// managed AddRunedPath.
		/// </summary>
		static void n_AddRunedPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Libhttp.Http.ServiceHub __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.ServiceHub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddRunedPath ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addRunedPath", "()V", "GetAddRunedPathHandler")]
		public virtual unsafe void AddRunedPath ()
		{
			if (id_addRunedPath == IntPtr.Zero)
				id_addRunedPath = JNIEnv.GetMethodID (class_ref, "addRunedPath", "()V");
			// The id is cached on the first call; both branches invoke the Java addRunedPath with
			// no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addRunedPath);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addRunedPath", "()V"));
		}

		static Delegate cb_clearAllPath;
		static IntPtr id_clearAllPath;
#pragma warning disable 0169
		static Delegate GetClearAllPathHandler ()
		{
			if (cb_clearAllPath == null)
				cb_clearAllPath = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAllPath);
			return cb_clearAllPath;
		}

		static void n_ClearAllPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Libhttp.Http.ServiceHub __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.ServiceHub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAllPath ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ClearAllPath uses the same dispatch as AddRunedPath, with its own cached id and
		/// delegate.
		/// </summary>
		[global::Android.Runtime.Register ("clearAllPath", "()V", "GetClearAllPathHandler")]
		public virtual unsafe void ClearAllPath ()
		{
			if (id_clearAllPath == IntPtr.Zero)
				id_clearAllPath = JNIEnv.GetMethodID (class_ref, "clearAllPath", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearAllPath);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearAllPath", "()V"));
		}

	}
}
