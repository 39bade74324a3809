/*
 * Binds the Java class of the same name. A static GetInstance(Context) returns the Java object,
 * and the instance methods Send, SetHandler, StartListner, StopListen and StopSend forward to the
 * matching Java methods. Each wrapper caches its JNI method ID in a static field on first use. It
 * makes a virtual call when the object's type is exactly UDPApHander and a non-virtual one for
 * managed subclasses. Each instance method also has a handler and an n_ callback through which
 * Java reaches a managed override, while the static GetInstance has neither.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.p2p.core']/class[@name='UDPApHander']"
	[global::Android.Runtime.Register ("com/p2p/core/UDPApHander", DoNotGenerateAcw=true)]
	public class UDPApHander : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class handle and stays zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/UDPApHander", ref java_class_handle);
			}
		}

		/// <summary>
		/// This class and type are what the wrappers below use to decide between virtual and
		/// non-virtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UDPApHander); }
		}

		/// <summary>
		/// Wraps an existing Java object; no public constructor is declared, so instances come from
		/// GetInstance or from the runtime.
		/// </summary>
		protected UDPApHander (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='UDPApHander']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/p2p/core/UDPApHander;", "")]
		public static unsafe global::Com.P2p.Core.UDPApHander GetInstance (global::Android.Content.Context p0)
		{
			// The static method ID is resolved against class_ref on the first call only.
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/p2p/core/UDPApHander;");
			// A single stack-allocated JValue slot carries the Context, so no array is allocated
			// on each call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the wrapper, which then
			// releases it.
			global::Com.P2p.Core.UDPApHander __ret = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.UDPApHander> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate built for Java-to-managed calls of send.
		/// </summary>
		static Delegate cb_send_arrayBILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSend_arrayBILjava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate is built lazily on the first request and reused for every later one.
			if (cb_send_arrayBILjava_lang_String_Ljava_lang_String_ == null)
				cb_send_arrayBILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Send_arrayBILjava_lang_String_Ljava_lang_String_);
			return cb_send_arrayBILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls send on an object whose managed type overrides Send; p1 arrives as
		/// a plain int.
		/// </summary>
		static void n_Send_arrayBILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.P2p.Core.UDPApHander __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.UDPApHander> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a new managed array, so the override works on a
			// copy.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// DoNotTransfer leaves both string references owned by the Java caller.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0, p1, p2, p3);
			// Changes the override made to the buffer are copied back into the Java array so the
			// Java caller sees them; a null array is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_send_arrayBILjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='UDPApHander']/method[@name='send' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("send", "([BILjava/lang/String;Ljava/lang/String;)V", "GetSend_arrayBILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Send (byte[] p0, int p1, string p2, string p3)
		{
			if (id_send_arrayBILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_send_arrayBILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "send", "([BILjava/lang/String;Ljava/lang/String;)V");
			// The byte array and both strings become new JNI local references, which the finally
			// block releases.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// The try/finally makes the copy-back and the reference cleanup run even when the Java
			// call throws.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// The non-virtual branch looks its method ID up on every call instead of caching
				// it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_send_arrayBILjava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "([BILjava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				if (p0 != null) {
					// Copies anything the Java method wrote into the array back into the caller's
					// p0; this has to happen before the local reference is deleted, because the
					// handle is no longer valid afterwards.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Both string references are released here whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of setHandler into a managed override.
		/// </summary>
		static Delegate cb_setHandler_Landroid_os_Handler_;
#pragma warning disable 0169
		static Delegate GetSetHandler_Landroid_os_Handler_Handler ()
		{
			if (cb_setHandler_Landroid_os_Handler_ == null)
				cb_setHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHandler_Landroid_os_Handler_);
			return cb_setHandler_Landroid_os_Handler_;
		}

		static void n_SetHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java object and the Handler are both wrapped without taking over their
			// references.
			global::Com.P2p.Core.UDPApHander __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.UDPApHander> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHandler (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setHandler_Landroid_os_Handler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='UDPApHander']/method[@name='setHandler' and count(parameter)=1 and parameter[1][@type='android.os.Handler']]"
		[Register ("setHandler", "(Landroid/os/Handler;)V", "GetSetHandler_Landroid_os_Handler_Handler")]
		public virtual unsafe void SetHandler (global::Android.OS.Handler p0)
		{
			if (id_setHandler_Landroid_os_Handler_ == IntPtr.Zero)
				id_setHandler_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "setHandler", "(Landroid/os/Handler;)V");
			// The Handler is passed as its Java reference in a single stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// This follows the same dispatch rule as Send: the exact type calls virtually, and a
			// subclass calls the Java base method directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHandler_Landroid_os_Handler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHandler", "(Landroid/os/Handler;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls of startListner.
		/// </summary>
		static Delegate cb_startListner_I;
#pragma warning disable 0169
		static Delegate GetStartListner_IHandler ()
		{
			if (cb_startListner_I == null)
				cb_startListner_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartListner_I);
			return cb_startListner_I;
		}

		/// <summary>
		/// The int argument needs no conversion and goes straight to the override.
		/// </summary>
		static void n_StartListner_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.P2p.Core.UDPApHander __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.UDPApHander> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartListner (p0);
		}
#pragma warning restore 0169

		static IntPtr id_startListner_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='UDPApHander']/method[@name='startListner' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startListner", "(I)V", "GetStartListner_IHandler")]
		public virtual unsafe void StartListner (int p0)
		{
			if (id_startListner_I == IntPtr.Zero)
				id_startListner_I = JNIEnv.GetMethodID (class_ref, "startListner", "(I)V");
			// The int goes into one JValue slot unchanged.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startListner_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startListner", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for Java calls of stopListen.
		/// </summary>
		static Delegate cb_stopListen;
#pragma warning disable 0169
		static Delegate GetStopListenHandler ()
		{
			if (cb_stopListen == null)
				cb_stopListen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopListen);
			return cb_stopListen;
		}

		/// <summary>
		/// Only the target object needs wrapping, because stopListen takes no arguments.
		/// </summary>
		static void n_StopListen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.UDPApHander __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.UDPApHander> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopListen ();
		}
#pragma warning restore 0169

		static IntPtr id_stopListen;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='UDPApHander']/method[@name='stopListen' and count(parameter)=0]"
		[Register ("stopListen", "()V", "GetStopListenHandler")]
		public virtual unsafe void StopListen ()
		{
			if (id_stopListen == IntPtr.Zero)
				id_stopListen = JNIEnv.GetMethodID (class_ref, "stopListen", "()V");
			// With no arguments, the call uses the JNI overloads that take only the handle and the
			// method ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopListen);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopListen", "()V"));
		}

		/// <summary>
		/// Delegate cache for Java calls of stopSend.
		/// </summary>
		static Delegate cb_stopSend;
#pragma warning disable 0169
		static Delegate GetStopSendHandler ()
		{
			if (cb_stopSend == null)
				cb_stopSend = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopSend);
			return cb_stopSend;
		}

		/// <summary>
		/// Wraps the Java object and runs the managed StopSend.
		/// </summary>
		static void n_StopSend (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.UDPApHander __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.UDPApHander> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopSend ();
		}
#pragma warning restore 0169

		static IntPtr id_stopSend;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='UDPApHander']/method[@name='stopSend' and count(parameter)=0]"
		[Register ("stopSend", "()V", "GetStopSendHandler")]
		public virtual unsafe void StopSend ()
		{
			if (id_stopSend == IntPtr.Zero)
				id_stopSend = JNIEnv.GetMethodID (class_ref, "stopSend", "()V");
			// Dispatch follows the same exact-type test as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopSend);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopSend", "()V"));
		}
	}
}
