/*
 * Exposes the Java class com/baidu/mobstat/DataCore to managed code through JNI, so C# can call
 * its instance methods and its static instance() accessor. Each Java method has a cached method ID
 * and a managed member that packs arguments into a JValue array and calls through JNIEnv. Strings
 * are turned into Java local references and released after the call. In the other direction, each
 * overridable member has a lazily built delegate and an n_ callback that Java uses to reach a
 * managed override. All members share the class handle from class_ref, and ThresholdType decides
 * whether a call is dispatched virtually or pinned to the DataCore implementation.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Mobstat {
	/// <summary>
	/// Maps this managed type to the existing Java class name. DoNotGenerateAcw stops a Java
	/// wrapper class from being generated for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/mobstat/DataCore", DoNotGenerateAcw=true)]
	public class DataCore : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class reference. It stays zero until class_ref is first read; after
		/// that, FindClass reuses it instead of looking the class up again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle on the first lookup, so
				// every member below shares one class reference.
				return JNIEnv.FindClass ("com/baidu/mobstat/DataCore", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the nonvirtual branches below call into when the managed object is a
		/// subclass of DataCore.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). An exact match means the object is a plain
		/// DataCore wrapper, so an ordinary virtual JNI call through the cached method ID is
		/// correct.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DataCore); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object handle. The transfer value tells
		/// the base class whether it takes over javaReference or must make its own reference, so it
		/// has to match how the caller obtained the handle.
		/// </summary>
		protected DataCore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Delegate for Java-to-managed calls of getCacheFileSzie. It is built at most once and
		/// kept in this static field.
		/// </summary>
		static Delegate cb_getCacheFileSzie;
		/// <summary>
		/// Found by name from the Register attribute on CacheFileSzie when a managed subclass is
		/// registered with Java. It creates the delegate on the first call and returns the cached
		/// one afterward, so every registration shares one instance.
		/// </summary>
		static Delegate GetGetCacheFileSzieHandler ()
		{
			if (cb_getCacheFileSzie == null)
				cb_getCacheFileSzie = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCacheFileSzie);
			return cb_getCacheFileSzie;
		}

		/// <summary>
		/// Java calls this on a managed subclass. It finds the managed wrapper for native__this
		/// without taking ownership, since that reference belongs to the JNI call frame. It then
		/// reads the virtual property, so a C# override supplies the int.
		/// </summary>
		static int n_GetCacheFileSzie (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheFileSzie;
		}
		/// <summary>
		/// Method ID for getCacheFileSzie, filled lazily. IntPtr.Zero means it has not been looked
		/// up yet.
		/// </summary>
		static IntPtr id_getCacheFileSzie;
		public virtual unsafe int CacheFileSzie {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='getCacheFileSzie' and count(parameter)=0]"
			[Register ("getCacheFileSzie", "()I", "GetGetCacheFileSzieHandler")]
			get {
				if (id_getCacheFileSzie == IntPtr.Zero)
					id_getCacheFileSzie = JNIEnv.GetMethodID (class_ref, "getCacheFileSzie", "()I");
				// For a managed subclass, a virtual call would reach the Java override that routes
				// back into this property, so base.CacheFileSzie would recurse. The nonvirtual
				// call runs the DataCore implementation directly. That branch looks up the method
				// ID on every call instead of using the cached one.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCacheFileSzie);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheFileSzie", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for isPartEmpty, built lazily in the same way as the one for
		/// getCacheFileSzie.
		/// </summary>
		static Delegate cb_isPartEmpty;
		static Delegate GetIsPartEmptyHandler ()
		{
			if (cb_isPartEmpty == null)
				cb_isPartEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPartEmpty);
			return cb_isPartEmpty;
		}

		/// <summary>
		/// The result goes back to Java as a C# bool. The wrapper for native__this is fetched with
		/// DoNotTransfer, so nothing is released here.
		/// </summary>
		static bool n_IsPartEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPartEmpty;
		}
		/// <summary>
		/// Method ID for isPartEmpty. Its signature ()Z means no arguments and a Java boolean
		/// result.
		/// </summary>
		static IntPtr id_isPartEmpty;
		public virtual unsafe bool IsPartEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='isPartEmpty' and count(parameter)=0]"
			[Register ("isPartEmpty", "()Z", "GetIsPartEmptyHandler")]
			get {
				if (id_isPartEmpty == IntPtr.Zero)
					id_isPartEmpty = JNIEnv.GetMethodID (class_ref, "isPartEmpty", "()Z");
				// Same dispatch split as CacheFileSzie: the exact type uses the cached ID, and
				// subclasses force the DataCore implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isPartEmpty);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPartEmpty", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for clearCache. The Action type lists the JNIEnv pointer, the object
		/// and the single Context argument, and returns nothing.
		/// </summary>
		static Delegate cb_clearCache_Landroid_content_Context_;
		static Delegate GetClearCache_Landroid_content_Context_Handler ()
		{
			if (cb_clearCache_Landroid_content_Context_ == null)
				cb_clearCache_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearCache_Landroid_content_Context_);
			return cb_clearCache_Landroid_content_Context_;
		}

		/// <summary>
		/// native_p0 is a local reference owned by the JNI call frame. The Context wrapper is
		/// therefore fetched with DoNotTransfer, and nothing is released here.
		/// </summary>
		static void n_ClearCache_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearCache (p0);
		}
		static IntPtr id_clearCache_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='clearCache' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("clearCache", "(Landroid/content/Context;)V", "GetClearCache_Landroid_content_Context_Handler")]
		public virtual unsafe void ClearCache (global::Android.Content.Context p0)
		{
			// The signature (Landroid/content/Context;)V means one Context object argument and no
			// return value.
			if (id_clearCache_Landroid_content_Context_ == IntPtr.Zero)
				id_clearCache_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "clearCache", "(Landroid/content/Context;)V");
			// A one-slot argument buffer on the stack. Its size and order must match the
			// signature, because JNI reads the arguments by position.
			JValue* __args = stackalloc JValue [1];
			// The Context is passed as its existing Java handle. No local reference is created, so
			// nothing needs freeing afterward, unlike the string arguments in other members.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearCache_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearCache", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for constructLogWithEmptyBody. The final IntPtr in the Func type is
		/// the Java string handed back to the caller.
		/// </summary>
		static Delegate cb_constructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetConstructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_constructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_constructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConstructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_);
			return cb_constructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes both arguments as local references it still owns. The string is copied into
		/// a managed string, and the managed result is turned back into a new Java string whose
		/// reference is returned to Java.
		/// </summary>
		static IntPtr n_ConstructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConstructLogWithEmptyBody (p0, p1));
		}
		static IntPtr id_constructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='constructLogWithEmptyBody' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("constructLogWithEmptyBody", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "GetConstructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe string ConstructLogWithEmptyBody (global::Android.Content.Context p0, string p1)
		{
			// The signature takes a Context and a String and returns a String, the only String
			// result in this class.
			if (id_constructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_constructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "constructLogWithEmptyBody", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;");
			// NewString creates a Java local reference for p1. The finally block releases it, even
			// when the Java call throws, so it does not stay in the local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, in the order of the JNI signature: the Context handle first, then the
				// Java string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				string __ret;
				// The returned object reference is read with TransferLocalRef, so GetString
				// converts it to a managed string and frees that local reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_constructLogWithEmptyBody_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "constructLogWithEmptyBody", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// This runs after the return value has been converted, so the argument string
				// stays valid for the whole Java call.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for flush(Context), with the same shape as the clearCache delegate.
		/// </summary>
		static Delegate cb_flush_Landroid_content_Context_;
		static Delegate GetFlush_Landroid_content_Context_Handler ()
		{
			if (cb_flush_Landroid_content_Context_ == null)
				cb_flush_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Flush_Landroid_content_Context_);
			return cb_flush_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the Context reference without taking ownership, then calls the virtual Flush so
		/// a managed override runs.
		/// </summary>
		static void n_Flush_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Flush (p0);
		}
		/// <summary>
		/// Method ID for flush, cached after the first lookup against class_ref.
		/// </summary>
		static IntPtr id_flush_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='flush' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("flush", "(Landroid/content/Context;)V", "GetFlush_Landroid_content_Context_Handler")]
		public virtual unsafe void Flush (global::Android.Content.Context p0)
		{
			if (id_flush_Landroid_content_Context_ == IntPtr.Zero)
				id_flush_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "flush", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The ID is cached only for the exact-type path. The subclass path looks it up against
			// ThresholdClass on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_flush_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flush", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for installHeader(Context), built on first request.
		/// </summary>
		static Delegate cb_installHeader_Landroid_content_Context_;
		static Delegate GetInstallHeader_Landroid_content_Context_Handler ()
		{
			if (cb_installHeader_Landroid_content_Context_ == null)
				cb_installHeader_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InstallHeader_Landroid_content_Context_);
			return cb_installHeader_Landroid_content_Context_;
		}

		/// <summary>
		/// Same conversion as the other Context callbacks: the caller keeps ownership of both
		/// references.
		/// </summary>
		static void n_InstallHeader_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InstallHeader (p0);
		}
		/// <summary>
		/// Method ID for installHeader. Its signature has one Context argument and no return value.
		/// </summary>
		static IntPtr id_installHeader_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='installHeader' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("installHeader", "(Landroid/content/Context;)V", "GetInstallHeader_Landroid_content_Context_Handler")]
		public virtual unsafe void InstallHeader (global::Android.Content.Context p0)
		{
			if (id_installHeader_Landroid_content_Context_ == IntPtr.Zero)
				id_installHeader_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "installHeader", "(Landroid/content/Context;)V");
			// Single-slot buffer holding the Context handle. It lives only until this method
			// returns, which is long enough because the JNI call is synchronous.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_installHeader_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "installHeader", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Static method ID. Static calls go straight through class_ref, because there is no
		/// instance and no subclass dispatch to consider.
		/// </summary>
		static IntPtr id_instance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='instance' and count(parameter)=0]"
		[Register ("instance", "()Lcom/baidu/mobstat/DataCore;", "")]
		public static unsafe global::Com.Baidu.Mobstat.DataCore Instance ()
		{
			// The empty handler name in Register means Java has no managed callback for this
			// member, since a static method cannot be overridden.
			if (id_instance == IntPtr.Zero)
				id_instance = JNIEnv.GetStaticMethodID (class_ref, "instance", "()Lcom/baidu/mobstat/DataCore;");
			// The returned local reference goes to GetObject with TransferLocalRef. GetObject
			// returns the managed wrapper already bound to that Java object, or builds one through
			// the protected constructor, and it takes over the local reference. A null Java result
			// gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (JNIEnv.CallStaticObjectMethod  (class_ref, id_instance), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for loadLastSession(Context).
		/// </summary>
		static Delegate cb_loadLastSession_Landroid_content_Context_;
		static Delegate GetLoadLastSession_Landroid_content_Context_Handler ()
		{
			if (cb_loadLastSession_Landroid_content_Context_ == null)
				cb_loadLastSession_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadLastSession_Landroid_content_Context_);
			return cb_loadLastSession_Landroid_content_Context_;
		}

		/// <summary>
		/// Reaches a managed LoadLastSession override from Java, wrapping both handles without
		/// taking ownership.
		/// </summary>
		static void n_LoadLastSession_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadLastSession (p0);
		}
		/// <summary>
		/// Method ID for loadLastSession, looked up with the Context-taking void signature.
		/// </summary>
		static IntPtr id_loadLastSession_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='loadLastSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("loadLastSession", "(Landroid/content/Context;)V", "GetLoadLastSession_Landroid_content_Context_Handler")]
		public virtual unsafe void LoadLastSession (global::Android.Content.Context p0)
		{
			if (id_loadLastSession_Landroid_content_Context_ == IntPtr.Zero)
				id_loadLastSession_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "loadLastSession", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadLastSession_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLastSession", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for loadStatData(Context).
		/// </summary>
		static Delegate cb_loadStatData_Landroid_content_Context_;
		static Delegate GetLoadStatData_Landroid_content_Context_Handler ()
		{
			if (cb_loadStatData_Landroid_content_Context_ == null)
				cb_loadStatData_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadStatData_Landroid_content_Context_);
			return cb_loadStatData_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context reference without taking ownership and forwards it to the virtual
		/// LoadStatData.
		/// </summary>
		static void n_LoadStatData_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadStatData (p0);
		}
		/// <summary>
		/// Method ID for loadStatData, filled on first use.
		/// </summary>
		static IntPtr id_loadStatData_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='loadStatData' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("loadStatData", "(Landroid/content/Context;)V", "GetLoadStatData_Landroid_content_Context_Handler")]
		public virtual unsafe void LoadStatData (global::Android.Content.Context p0)
		{
			if (id_loadStatData_Landroid_content_Context_ == IntPtr.Zero)
				id_loadStatData_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "loadStatData", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadStatData_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadStatData", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for loadWifiData(Context).
		/// </summary>
		static Delegate cb_loadWifiData_Landroid_content_Context_;
		static Delegate GetLoadWifiData_Landroid_content_Context_Handler ()
		{
			if (cb_loadWifiData_Landroid_content_Context_ == null)
				cb_loadWifiData_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadWifiData_Landroid_content_Context_);
			return cb_loadWifiData_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context reference without taking ownership and forwards it to the virtual
		/// LoadWifiData.
		/// </summary>
		static void n_LoadWifiData_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadWifiData (p0);
		}
		/// <summary>
		/// Method ID for loadWifiData, filled on first use.
		/// </summary>
		static IntPtr id_loadWifiData_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='loadWifiData' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("loadWifiData", "(Landroid/content/Context;)V", "GetLoadWifiData_Landroid_content_Context_Handler")]
		public virtual unsafe void LoadWifiData (global::Android.Content.Context p0)
		{
			if (id_loadWifiData_Landroid_content_Context_ == IntPtr.Zero)
				id_loadWifiData_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "loadWifiData", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact type gets a virtual call, and subclasses get the nonvirtual call into the
			// Java DataCore implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadWifiData_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadWifiData", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the eleven-argument putEvent. The Action type lists the JNIEnv
		/// pointer, the object, and then one slot per Java parameter in signature order.
		/// </summary>
		static Delegate cb_putEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_;
		static Delegate GetPutEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_Handler ()
		{
			if (cb_putEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_ == null)
				cb_putEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, long, long, IntPtr, IntPtr, int, bool, IntPtr>) n_PutEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_);
			return cb_putEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_;
		}

		/// <summary>
		/// Object and string arguments arrive as IntPtr local references and are converted. The
		/// int, long and boolean arguments (p3, p4, p5, p8, p9) already arrive as C# values and
		/// pass straight through.
		/// </summary>
		static void n_PutEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, long p4, long p5, IntPtr native_p6, IntPtr native_p7, int p8, bool p9, IntPtr native_p10)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			string p7 = JNIEnv.GetString (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mobstat.ExtraInfo p10 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.ExtraInfo> (native_p10, JniHandleOwnership.DoNotTransfer);
			__this.PutEvent (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
		}
		/// <summary>
		/// The signature decodes as Context, String, String, I (int), J (long), J (long), String,
		/// String, I (int), Z (boolean), ExtraInfo, returning V (void).
		/// </summary>
		static IntPtr id_putEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='putEvent' and count(parameter)=11 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='int'] and parameter[10][@type='boolean'] and parameter[11][@type='com.baidu.mobstat.ExtraInfo']]"
		[Register ("putEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;IJJLjava/lang/String;Ljava/lang/String;IZLcom/baidu/mobstat/ExtraInfo;)V", "GetPutEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_Handler")]
		public virtual unsafe void PutEvent (global::Android.Content.Context p0, string p1, string p2, int p3, long p4, long p5, string p6, string p7, int p8, bool p9, global::Com.Baidu.Mobstat.ExtraInfo p10)
		{
			if (id_putEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_ == IntPtr.Zero)
				id_putEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_ = JNIEnv.GetMethodID (class_ref, "putEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;IJJLjava/lang/String;Ljava/lang/String;IZLcom/baidu/mobstat/ExtraInfo;)V");
			// Four Java strings are created before the try block, and the finally block deletes
			// all four.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			try {
				// Eleven slots, one per Java parameter. Each slot index is that parameter's
				// position in the signature, so reordering them would hand values to the wrong
				// Java parameters.
				JValue* __args = stackalloc JValue [11];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// p4 and p5 are 64-bit longs. JValue keeps the full width, matching the J entries
				// of the signature.
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (native_p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (p9);
				// p10 is passed as the ExtraInfo object's existing handle.
				__args [10] = new JValue (p10);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_putEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_IJJLjava_lang_String_Ljava_lang_String_IZLcom_baidu_mobstat_ExtraInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;IJJLjava/lang/String;Ljava/lang/String;IZLcom/baidu/mobstat/ExtraInfo;)V"), __args);
			} finally {
				// Frees only the references this method created. The handles for p0 and p10 belong
				// to their wrappers and are left alone.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		/// <summary>
		/// Delegate for the second putEvent overload. Java tells overloads apart by signature, so
		/// this one has its own delegate and method ID, separate from the eleven-argument version.
		/// </summary>
		static Delegate cb_putEvent_Landroid_content_Context_Lorg_json_JSONObject_Z;
		static Delegate GetPutEvent_Landroid_content_Context_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_putEvent_Landroid_content_Context_Lorg_json_JSONObject_Z == null)
				cb_putEvent_Landroid_content_Context_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PutEvent_Landroid_content_Context_Lorg_json_JSONObject_Z);
			return cb_putEvent_Landroid_content_Context_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// Converts the Context and JSONObject references without taking ownership. The boolean
		/// arrives as a C# bool.
		/// </summary>
		static void n_PutEvent_Landroid_content_Context_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PutEvent (p0, p1, p2);
		}
		static IntPtr id_putEvent_Landroid_content_Context_Lorg_json_JSONObject_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='putEvent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='boolean']]"
		[Register ("putEvent", "(Landroid/content/Context;Lorg/json/JSONObject;Z)V", "GetPutEvent_Landroid_content_Context_Lorg_json_JSONObject_ZHandler")]
		public virtual unsafe void PutEvent (global::Android.Content.Context p0, global::Org.Json.JSONObject p1, bool p2)
		{
			// The signature (Landroid/content/Context;Lorg/json/JSONObject;Z)V means Context,
			// JSONObject and boolean, with no return value.
			if (id_putEvent_Landroid_content_Context_Lorg_json_JSONObject_Z == IntPtr.Zero)
				id_putEvent_Landroid_content_Context_Lorg_json_JSONObject_Z = JNIEnv.GetMethodID (class_ref, "putEvent", "(Landroid/content/Context;Lorg/json/JSONObject;Z)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// The JSONObject goes in as its existing Java handle, so no local reference is created
			// or freed.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_putEvent_Landroid_content_Context_Lorg_json_JSONObject_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putEvent", "(Landroid/content/Context;Lorg/json/JSONObject;Z)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the String overload of putSession.
		/// </summary>
		static Delegate cb_putSession_Ljava_lang_String_;
		static Delegate GetPutSession_Ljava_lang_String_Handler ()
		{
			if (cb_putSession_Ljava_lang_String_ == null)
				cb_putSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PutSession_Ljava_lang_String_);
			return cb_putSession_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string. Its local reference stays owned by the
		/// JNI caller.
		/// </summary>
		static void n_PutSession_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutSession (p0);
		}
		/// <summary>
		/// Method ID for putSession(String), kept apart from the JSONObject overload's ID.
		/// </summary>
		static IntPtr id_putSession_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='putSession' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("putSession", "(Ljava/lang/String;)V", "GetPutSession_Ljava_lang_String_Handler")]
		public virtual unsafe void PutSession (string p0)
		{
			if (id_putSession_Ljava_lang_String_ == IntPtr.Zero)
				id_putSession_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "putSession", "(Ljava/lang/String;)V");
			// The only argument is a string, so this is the one Java reference the method must
			// release in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_putSession_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putSession", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for the putSession overload that takes a JSONObject and a boolean.
		/// </summary>
		static Delegate cb_putSession_Lorg_json_JSONObject_Z;
		static Delegate GetPutSession_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_putSession_Lorg_json_JSONObject_Z == null)
				cb_putSession_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_PutSession_Lorg_json_JSONObject_Z);
			return cb_putSession_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// Wraps the JSONObject reference without taking ownership and passes the boolean through
		/// unchanged.
		/// </summary>
		static void n_PutSession_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutSession (p0, p1);
		}
		static IntPtr id_putSession_Lorg_json_JSONObject_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='putSession' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='boolean']]"
		[Register ("putSession", "(Lorg/json/JSONObject;Z)V", "GetPutSession_Lorg_json_JSONObject_ZHandler")]
		public virtual unsafe void PutSession (global::Org.Json.JSONObject p0, bool p1)
		{
			// The signature (Lorg/json/JSONObject;Z)V means a JSONObject and a boolean, with no
			// return value.
			if (id_putSession_Lorg_json_JSONObject_Z == IntPtr.Zero)
				id_putSession_Lorg_json_JSONObject_Z = JNIEnv.GetMethodID (class_ref, "putSession", "(Lorg/json/JSONObject;Z)V");
			// Two slots: the JSONObject handle, then the boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_putSession_Lorg_json_JSONObject_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putSession", "(Lorg/json/JSONObject;Z)V"), __args);
		}

		/// <summary>
		/// Callback delegate for saveLogDataToSend(Context).
		/// </summary>
		static Delegate cb_saveLogDataToSend_Landroid_content_Context_;
		static Delegate GetSaveLogDataToSend_Landroid_content_Context_Handler ()
		{
			if (cb_saveLogDataToSend_Landroid_content_Context_ == null)
				cb_saveLogDataToSend_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SaveLogDataToSend_Landroid_content_Context_);
			return cb_saveLogDataToSend_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership, then calls the virtual SaveLogDataToSend so
		/// a managed override can run.
		/// </summary>
		static void n_SaveLogDataToSend_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mobstat.DataCore __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mobstat.DataCore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SaveLogDataToSend (p0);
		}
		/// <summary>
		/// Method ID for saveLogDataToSend, looked up lazily against class_ref.
		/// </summary>
		static IntPtr id_saveLogDataToSend_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='DataCore']/method[@name='saveLogDataToSend' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("saveLogDataToSend", "(Landroid/content/Context;)V", "GetSaveLogDataToSend_Landroid_content_Context_Handler")]
		public virtual unsafe void SaveLogDataToSend (global::Android.Content.Context p0)
		{
			if (id_saveLogDataToSend_Landroid_content_Context_ == IntPtr.Zero)
				id_saveLogDataToSend_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "saveLogDataToSend", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same type check as every other instance member keeps subclass calls from looping
			// back through the Java override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_saveLogDataToSend_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveLogDataToSend", "(Landroid/content/Context;)V"), __args);
		}

	}
}
