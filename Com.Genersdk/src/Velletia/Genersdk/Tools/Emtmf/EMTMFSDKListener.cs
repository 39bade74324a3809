/*
 * Connects a Java listener class to managed code over JNI, in both directions. Java can call into
 * C# overrides, and C# can call the Java implementations. Each Java callback has three parts: a
 * cached delegate getter named in its Register attribute, a static n_ marshaller that turns JNI
 * handles into managed values and calls the virtual method, and the public virtual method, which
 * converts managed arguments back to JNI values and invokes the Java method. Class and method IDs
 * are looked up lazily and cached in static fields shared by all instances. Managed subclasses
 * override the virtual methods to receive events.
 */
using System;
using Android.Runtime;

namespace Com.Velletia.Genersdk.Tools.Emtmf {
	/// <summary>
	/// The Register attribute binds this type to the named Java class, and DoNotGenerateAcw=true
	/// says no new Java class is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/velletia/genersdk/tools/emtmf/EMTMFSDKListener", DoNotGenerateAcw=true)]
	public class EMTMFSDKListener : global::Java.Lang.Object {
		/// <summary>
		/// Zero until class_ref is first read; FindClass fills it through the ref argument and
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup in this class resolves method IDs against this class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velletia/genersdk/tools/emtmf/EMTMFSDKListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base which Java class this binding level wraps; the
		/// non-virtual call paths below use it as the class whose implementation runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this type to choose between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EMTMFSDKListener); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer decides whether this
		/// wrapper takes over the JNI reference it is given.
		/// </summary>
		protected EMTMFSDKListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, resolved only the first time the exact
		/// base type is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='EMTMFSDKListener']/constructor[@name='EMTMFSDKListener' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EMTMFSDKListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, so no second Java object may be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java type, found from GetType(),
				// so that Java calls on it reach the overrides; constructing class_ref would give
				// a plain base instance whose calls never reach them.
				if (GetType () != typeof (EMTMFSDKListener)) {
					// The handle is set before FinishCreateInstance runs the Java constructor on
					// it, and TransferLocalRef hands the local reference to the wrapper.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact type: the base Java class is constructed directly with the cached
				// constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the wrapped marshaller delegate, so the one delegate is reused for every
		/// registration.
		/// </summary>
		static Delegate cb_didDeviceOffline_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DidDeviceOffline; the runtime calls it to bind the
		/// Java method to n_DidDeviceOffline_Ljava_lang_String_.
		/// </summary>
		static Delegate GetDidDeviceOffline_Ljava_lang_String_Handler ()
		{
			if (cb_didDeviceOffline_Ljava_lang_String_ == null)
				cb_didDeviceOffline_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDeviceOffline_Ljava_lang_String_);
			return cb_didDeviceOffline_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls. GetObject finds or creates the managed wrapper for the
		/// receiver without taking ownership of the borrowed reference, and the Java string is read
		/// into a managed string. The virtual call then reaches any managed override.
		/// </summary>
		static void n_DidDeviceOffline_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDeviceOffline (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until DidDeviceOffline first runs, then reused for every virtual call.
		/// </summary>
		static IntPtr id_didDeviceOffline_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='EMTMFSDKListener']/method[@name='didDeviceOffline' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("didDeviceOffline", "(Ljava/lang/String;)V", "GetDidDeviceOffline_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDeviceOffline (string p0)
		{
			if (id_didDeviceOffline_Ljava_lang_String_ == IntPtr.Zero)
				id_didDeviceOffline_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDeviceOffline", "(Ljava/lang/String;)V");
			// NewString makes a local reference, which the finally block deletes even if the Java
			// call throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single argument goes into a stack-allocated JValue array in Java parameter
				// order.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For the exact type, a normal virtual call is made. For a subclass, a non-virtual
				// call on ThresholdClass runs the Java base implementation, because a virtual call
				// would dispatch back to the Java subclass and then into the managed override,
				// looping forever. On that path the method ID is looked up on each call rather
				// than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didDeviceOffline_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDeviceOffline", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same delegate cache pattern, for the reconnect callback.
		/// </summary>
		static Delegate cb_didDeviceReConnected_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidDeviceReConnected_Ljava_lang_String_Handler ()
		{
			if (cb_didDeviceReConnected_Ljava_lang_String_ == null)
				cb_didDeviceReConnected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidDeviceReConnected_Ljava_lang_String_);
			return cb_didDeviceReConnected_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one Java string argument and forwards it to the virtual
		/// DidDeviceReConnected.
		/// </summary>
		static void n_DidDeviceReConnected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidDeviceReConnected (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didDeviceReConnected_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='EMTMFSDKListener']/method[@name='didDeviceReConnected' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("didDeviceReConnected", "(Ljava/lang/String;)V", "GetDidDeviceReConnected_Ljava_lang_String_Handler")]
		public virtual unsafe void DidDeviceReConnected (string p0)
		{
			// Lazy lookup against class_ref, shared by all instances.
			if (id_didDeviceReConnected_Ljava_lang_String_ == IntPtr.Zero)
				id_didDeviceReConnected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didDeviceReConnected", "(Ljava/lang/String;)V");
			// The local reference created here is deleted in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same virtual versus non-virtual choice as DidDeviceOffline, so a base call from
				// an override reaches Java without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didDeviceReConnected_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didDeviceReConnected", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This callback has no arguments, so its delegate type carries only the JNI environment
		/// and receiver.
		/// </summary>
		static Delegate cb_didEndOfPlay;
#pragma warning disable 0169
		static Delegate GetDidEndOfPlayHandler ()
		{
			if (cb_didEndOfPlay == null)
				cb_didEndOfPlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidEndOfPlay);
			return cb_didEndOfPlay;
		}

		/// <summary>
		/// No values to convert; the receiver is wrapped and the virtual method called.
		/// </summary>
		static void n_DidEndOfPlay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidEndOfPlay ();
		}
#pragma warning restore 0169

		static IntPtr id_didEndOfPlay;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='EMTMFSDKListener']/method[@name='didEndOfPlay' and count(parameter)=0]"
		[global::Android.Runtime.Register ("didEndOfPlay", "()V", "GetDidEndOfPlayHandler")]
		public virtual unsafe void DidEndOfPlay ()
		{
			// With no arguments, no JValue array is built and no local reference needs freeing.
			if (id_didEndOfPlay == IntPtr.Zero)
				id_didEndOfPlay = JNIEnv.GetMethodID (class_ref, "didEndOfPlay", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_didEndOfPlay);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didEndOfPlay", "()V"));
		}

		/// <summary>
		/// Delegate cache for the no-device-info callback, which takes no arguments.
		/// </summary>
		static Delegate cb_didNoDeviceInfoRecived;
#pragma warning disable 0169
		static Delegate GetDidNoDeviceInfoRecivedHandler ()
		{
			if (cb_didNoDeviceInfoRecived == null)
				cb_didNoDeviceInfoRecived = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidNoDeviceInfoRecived);
			return cb_didNoDeviceInfoRecived;
		}

		/// <summary>
		/// Forwards the Java call to the virtual DidNoDeviceInfoRecived on the wrapped receiver.
		/// </summary>
		static void n_DidNoDeviceInfoRecived (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidNoDeviceInfoRecived ();
		}
#pragma warning restore 0169

		static IntPtr id_didNoDeviceInfoRecived;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='EMTMFSDKListener']/method[@name='didNoDeviceInfoRecived' and count(parameter)=0]"
		[global::Android.Runtime.Register ("didNoDeviceInfoRecived", "()V", "GetDidNoDeviceInfoRecivedHandler")]
		public virtual unsafe void DidNoDeviceInfoRecived ()
		{
			// Same lazy ID lookup and dispatch choice as DidEndOfPlay.
			if (id_didNoDeviceInfoRecived == IntPtr.Zero)
				id_didNoDeviceInfoRecived = JNIEnv.GetMethodID (class_ref, "didNoDeviceInfoRecived", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_didNoDeviceInfoRecived);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didNoDeviceInfoRecived", "()V"));
		}

		/// <summary>
		/// The delegate type places an int before the string handle, matching the
		/// (ILjava/lang/String;) signature.
		/// </summary>
		static Delegate cb_didSDKErrcode_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidSDKErrcode_ILjava_lang_String_Handler ()
		{
			if (cb_didSDKErrcode_ILjava_lang_String_ == null)
				cb_didSDKErrcode_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DidSDKErrcode_ILjava_lang_String_);
			return cb_didSDKErrcode_ILjava_lang_String_;
		}

		/// <summary>
		/// The int arrives as a plain value; only the string handle needs converting.
		/// </summary>
		static void n_DidSDKErrcode_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidSDKErrcode (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_didSDKErrcode_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='EMTMFSDKListener']/method[@name='didSDKErrcode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("didSDKErrcode", "(ILjava/lang/String;)V", "GetDidSDKErrcode_ILjava_lang_String_Handler")]
		public virtual unsafe void DidSDKErrcode (int p0, string p1)
		{
			// ID cached on first call, as for the other methods.
			if (id_didSDKErrcode_ILjava_lang_String_ == IntPtr.Zero)
				id_didSDKErrcode_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didSDKErrcode", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots are needed, ordered as in the Java signature: int first, then string.
				JValue* __args = stackalloc JValue [2];
				// A primitive int goes into JValue directly and needs no JNI reference, so only
				// native_p1 is deleted afterward.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didSDKErrcode_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didSDKErrcode", "(ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the Wi-Fi result callback, with the same int and string shape as
		/// DidSDKErrcode.
		/// </summary>
		static Delegate cb_didSetWifiResult_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidSetWifiResult_ILjava_lang_String_Handler ()
		{
			if (cb_didSetWifiResult_ILjava_lang_String_ == null)
				cb_didSetWifiResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DidSetWifiResult_ILjava_lang_String_);
			return cb_didSetWifiResult_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and passes the int through unchanged.
		/// </summary>
		static void n_DidSetWifiResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidSetWifiResult (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_didSetWifiResult_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='EMTMFSDKListener']/method[@name='didSetWifiResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("didSetWifiResult", "(ILjava/lang/String;)V", "GetDidSetWifiResult_ILjava_lang_String_Handler")]
		public virtual unsafe void DidSetWifiResult (int p0, string p1)
		{
			// Lazy method ID lookup on first use.
			if (id_didSetWifiResult_ILjava_lang_String_ == IntPtr.Zero)
				id_didSetWifiResult_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didSetWifiResult", "(ILjava/lang/String;)V");
			// Only the string needs a local reference; it is released in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Same virtual versus non-virtual dispatch rule as the other methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didSetWifiResult_ILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didSetWifiResult", "(ILjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Two string handles follow the environment and receiver in the delegate type.
		/// </summary>
		static Delegate cb_didWIFIChanged_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDidWIFIChanged_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_didWIFIChanged_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_didWIFIChanged_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidWIFIChanged_Ljava_lang_String_Ljava_lang_String_);
			return cb_didWIFIChanged_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each string handle is read into its own managed string before the virtual call.
		/// </summary>
		static void n_DidWIFIChanged_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidWIFIChanged (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_didWIFIChanged_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='EMTMFSDKListener']/method[@name='didWIFIChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("didWIFIChanged", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDidWIFIChanged_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void DidWIFIChanged (string p0, string p1)
		{
			// ID cached on first call, as for the other methods.
			if (id_didWIFIChanged_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_didWIFIChanged_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didWIFIChanged", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both local references are created before the try, so the finally block frees both
			// after the call, whether it returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order follows the Java signature: p0 first, then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Same virtual versus non-virtual choice as the other methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_didWIFIChanged_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didWIFIChanged", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Each NewString result has its own DeleteLocalRef.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the Wi-Fi disabled callback, which takes no arguments.
		/// </summary>
		static Delegate cb_didWifiDisabled;
#pragma warning disable 0169
		static Delegate GetDidWifiDisabledHandler ()
		{
			if (cb_didWifiDisabled == null)
				cb_didWifiDisabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DidWifiDisabled);
			return cb_didWifiDisabled;
		}

		/// <summary>
		/// Forwards the Java call to the virtual DidWifiDisabled on the wrapped receiver.
		/// </summary>
		static void n_DidWifiDisabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidWifiDisabled ();
		}
#pragma warning restore 0169

		static IntPtr id_didWifiDisabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.emtmf']/class[@name='EMTMFSDKListener']/method[@name='didWifiDisabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("didWifiDisabled", "()V", "GetDidWifiDisabledHandler")]
		public virtual unsafe void DidWifiDisabled ()
		{
			// No arguments, so only the ID lookup and the dispatch choice remain.
			if (id_didWifiDisabled == IntPtr.Zero)
				id_didWifiDisabled = JNIEnv.GetMethodID (class_ref, "didWifiDisabled", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_didWifiDisabled);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didWifiDisabled", "()V"));
		}

	}
}
