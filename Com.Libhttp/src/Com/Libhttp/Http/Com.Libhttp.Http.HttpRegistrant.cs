/*
 * Wraps the Java class com/libhttp/http/HttpRegistrant so managed code can get its shared
 * instance, read its app id and token, and pass it a Context, strings, a login flag and a list of
 * domain names. Each instance member looks up its JNI method id once and caches it in a static
 * field. It then calls the Java method virtually for a plain HttpRegistrant, or non-virtually on
 * the Java class for a managed subclass. The static n_ methods run the other way: they turn JNI
 * arguments from a Java caller into managed values and invoke the managed member. String and list
 * arguments become local JNI references, and these are deleted after the call returns or throws.
 */
using System;
using Android.Runtime;

namespace Com.Libhttp.Http {

	/// <summary>
	/// <para>用于注册http参数.Lib里面使用HttpRegistrant.Instance.getXXXXX();来获取参数 只有public的抛出</para>
	/// </summary>
	/// <java-name>
	/// com/libhttp/http/HttpRegistrant
	/// </java-name>
	[global::Android.Runtime.Register ("com/libhttp/http/HttpRegistrant", DoNotGenerateAcw=true)]
	public class HttpRegistrant : global::Java.Lang.Object {

		/// <summary>
		/// Each key constant holds its own upper-case name as its value, and Register binds it to
		/// the Java field of that name; AppVersion, for example, is "APP_VERSION".
		/// </summary>
		[Register ("APP_VERSION")]
		public const string AppVersion = "APP_VERSION";
		[Register ("HTTP_APPID")]
		public const string HttpAppid = "HTTP_APPID";
		[Register ("HTTP_APPTOKEN")]
		public const string HttpApptoken = "HTTP_APPTOKEN";
		[Register ("HTTP_SESSIONID")]
		public const string HttpSessionid = "HTTP_SESSIONID";
		[Register ("HTTP_USERID")]
		public const string HttpUserid = "HTTP_USERID";
		[Register ("IS_TO_LOGIN")]
		public const string IsToLogin = "IS_TO_LOGIN";

		/// <summary>
		/// FindClass fills this handle on the first class_ref read and returns the stored handle
		/// after that, so every lookup in this class shares one class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/libhttp/http/HttpRegistrant", ref java_class_handle);
			}
		}

		/// <summary>
		/// When GetType() equals ThresholdType, the object is exactly this binding and a normal
		/// virtual Java call is made. Otherwise a non-virtual call on ThresholdClass reaches the
		/// Java implementation, so the call does not dispatch back into a managed override and
		/// loop.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpRegistrant); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer states
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected HttpRegistrant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Id of the no-argument Java constructor, looked up on the first construction of a plain
		/// HttpRegistrant and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public HttpRegistrant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, for example when Java
			// created the object and only its wrapper is being built, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java type, so it is created by
				// GetType() and signature rather than by the cached id of the base constructor.
				if (GetType () != typeof (HttpRegistrant)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation has two steps: StartCreateInstance allocates the object and
					// SetHandle takes over its local reference, then FinishCreateInstance runs the
					// Java constructor on that handle.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// The delegate is built lazily by GetGetAPPIDHandler, which the Register attribute on
		/// APPID names. The static field keeps it alive and stops it from being rebuilt.
		/// </summary>
		static Delegate cb_getAPPID;
		static IntPtr id_getAPPID;
#pragma warning disable 0169
		static Delegate GetGetAPPIDHandler ()
		{
			if (cb_getAPPID == null)
				cb_getAPPID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPPID);
			return cb_getAPPID;
		}

		/// <summary>
		/// Wraps the Java this without taking over its reference, reads the managed APPID and hands
		/// it back to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetAPPID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Libhttp.Http.HttpRegistrant __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.HttpRegistrant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.APPID);
		}
#pragma warning restore 0169

		public virtual unsafe string APPID {
			[global::Android.Runtime.Register ("getAPPID", "()Ljava/lang/String;", "GetGetAPPIDHandler")]
			get {
				// The id is looked up only once. The non-virtual branch below instead looks up its
				// id against ThresholdClass on every call.
				if (id_getAPPID == IntPtr.Zero)
					id_getAPPID = JNIEnv.GetMethodID (class_ref, "getAPPID", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAPPID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAPPID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// APPTOKEN uses the same caching and dispatch as APPID, with its own delegate, its own id
		/// and the getAPPTOKEN Java method.
		/// </summary>
		static Delegate cb_getAPPTOKEN;
		static IntPtr id_getAPPTOKEN;
#pragma warning disable 0169
		static Delegate GetGetAPPTOKENHandler ()
		{
			if (cb_getAPPTOKEN == null)
				cb_getAPPTOKEN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPPTOKEN);
			return cb_getAPPTOKEN;
		}

		static IntPtr n_GetAPPTOKEN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Libhttp.Http.HttpRegistrant __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.HttpRegistrant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.APPTOKEN);
		}
#pragma warning restore 0169

		public virtual unsafe string APPTOKEN {
			[global::Android.Runtime.Register ("getAPPTOKEN", "()Ljava/lang/String;", "GetGetAPPTOKENHandler")]
			get {
				if (id_getAPPTOKEN == IntPtr.Zero)
					id_getAPPTOKEN = JNIEnv.GetMethodID (class_ref, "getAPPTOKEN", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAPPTOKEN), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAPPTOKEN", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// Calls the static Java getInstance and wraps the result. TransferLocalRef lets the
		/// wrapper take over the returned local reference, so none is left behind.
		/// </summary>
		public static unsafe global::Com.Libhttp.Http.HttpRegistrant Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/libhttp/http/HttpRegistrant;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/libhttp/http/HttpRegistrant;");
				return global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.HttpRegistrant> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method id for init with a Context and three strings, created on first use.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument references belong to the Java caller, so each one is wrapped or converted
		/// without taking it over. The managed Init is then called with the arguments in the same
		/// order.
		/// </summary>
		static void n_Init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Libhttp.Http.HttpRegistrant __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.HttpRegistrant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static Delegate cb_saveIsToLogin_Z;
		static IntPtr id_saveIsToLogin_Z;
#pragma warning disable 0169
		static Delegate GetSaveIsToLogin_ZHandler ()
		{
			if (cb_saveIsToLogin_Z == null)
				cb_saveIsToLogin_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SaveIsToLogin_Z);
			return cb_saveIsToLogin_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so it needs no conversion before SaveIsToLogin is
		/// called.
		/// </summary>
		static void n_SaveIsToLogin_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Libhttp.Http.HttpRegistrant __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.HttpRegistrant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveIsToLogin (p0);
		}
#pragma warning restore 0169

		static Delegate cb_saveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_saveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSaveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_saveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_saveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_);
			return cb_saveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are converted without taking over their references and passed on in
		/// the order p0, p1.
		/// </summary>
		static void n_SaveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Libhttp.Http.HttpRegistrant __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.HttpRegistrant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SaveUserIdAndSessionId (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_setDomainNames_Ljava_util_List_;
		static IntPtr id_setDomainNames_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetDomainNames_Ljava_util_List_Handler ()
		{
			if (cb_setDomainNames_Ljava_util_List_ == null)
				cb_setDomainNames_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDomainNames_Ljava_util_List_);
			return cb_setDomainNames_Ljava_util_List_;
		}

		/// <summary>
		/// Views the incoming Java list as a managed IList without owning it and calls the managed
		/// SetDomainNames. The returned HttpRegistrant goes back to the Java caller as a new local
		/// reference.
		/// </summary>
		static IntPtr n_SetDomainNames_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Libhttp.Http.HttpRegistrant __this = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.HttpRegistrant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDomainNames (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context p0, string p1, string p2, string p3)
		{
			if (id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new Java string local reference. The finally block
			// frees all three, so repeated calls do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				// The Context is passed by its existing handle, so no local reference is created
				// for it and none is deleted below.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// These deletions run whether the Java call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		[global::Android.Runtime.Register ("saveIsToLogin", "(Z)V", "GetSaveIsToLogin_ZHandler")]
		public virtual unsafe void SaveIsToLogin (bool p0)
		{
			if (id_saveIsToLogin_Z == IntPtr.Zero)
				id_saveIsToLogin_Z = JNIEnv.GetMethodID (class_ref, "saveIsToLogin", "(Z)V");
			// The single boolean goes into a stack-allocated JValue slot, and no reference has to
			// be released afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_saveIsToLogin_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveIsToLogin", "(Z)V"), __args);
		}

		[global::Android.Runtime.Register ("saveUserIdAndSessionId", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSaveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveUserIdAndSessionId (string p0, string p1)
		{
			if (id_saveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_saveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveUserIdAndSessionId", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references in the order of the Java signature's two String
			// parameters, and the finally block releases them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveUserIdAndSessionId_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveUserIdAndSessionId", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Returns whatever HttpRegistrant the Java setDomainNames returns, wrapped for managed
		/// use.
		/// </summary>
		[global::Android.Runtime.Register ("setDomainNames", "(Ljava/util/List;)Lcom/libhttp/http/HttpRegistrant;", "GetSetDomainNames_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Libhttp.Http.HttpRegistrant SetDomainNames (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_setDomainNames_Ljava_util_List_ == IntPtr.Zero)
				id_setDomainNames_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setDomainNames", "(Ljava/util/List;)Lcom/libhttp/http/HttpRegistrant;");
			// The managed list is converted to a Java list local reference, which is only needed
			// for the duration of the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Libhttp.Http.HttpRegistrant __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.HttpRegistrant> (JNIEnv.CallObjectMethod  (Handle, id_setDomainNames_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Libhttp.Http.HttpRegistrant> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDomainNames", "(Ljava/util/List;)Lcom/libhttp/http/HttpRegistrant;"), __args), JniHandleOwnership.TransferLocalRef);
				// __ret already owns the reference taken over by GetObject, so deleting native_p0
				// in the finally block does not affect it.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// com/libhttp/http/HttpRegistrant$HttpRegistrantHolder
		/// </java-name>
		[global::Android.Runtime.Register ("com/libhttp/http/HttpRegistrant$HttpRegistrantHolder", DoNotGenerateAcw=true)]
		public class HttpRegistrantHolder : global::Java.Lang.Object {

			/// <summary>
			/// This class reference cache is separate from the outer class's cache and is filled on
			/// the first class_ref read.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/libhttp/http/HttpRegistrant$HttpRegistrantHolder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HttpRegistrantHolder); }
			}

			protected HttpRegistrantHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
		
	}
}
