/*
 * Lets managed code call any Java object that implements OnHomePressedListener through the managed
 * IOnHomePressedListener interface. The constructor checks the instance's type and keeps a global
 * reference to the object's own Java class. Method IDs are looked up on that class on first call
 * and cached per instance, and Dispose releases the reference. The static n_ methods route calls
 * from Java into whatever managed object implements the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.P2p.Core.Utils {
	[Register ("com/p2p/core/utils/OnHomePressedListener", DoNotGenerateAcw = true)]
	internal class IOnHomePressedListenerInvoker : Java.Lang.Object, IOnHomePressedListener {

		/// <summary>
		/// Resolved once when the type is initialized; Validate uses it for the instance check.
		/// </summary>
		static nint java_class_ref = JNIEnv.FindClass ("com/p2p/core/utils/OnHomePressedListener");

		nint class_ref;

		public static IOnHomePressedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IOnHomePressedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, throwing InvalidCastException that
		/// names the object's actual Java class when it does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.p2p.core.utils.OnHomePressedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference once; zeroing the field makes a repeated Dispose skip
			// the deletion.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnHomePressedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would not outlive this call, so it is
			// promoted to a global reference and the local one freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onHomeLongPressed;
#pragma warning disable 0169
		static Delegate GetOnHomeLongPressedHandler ()
		{
			if (cb_onHomeLongPressed == null)
				cb_onHomeLongPressed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHomeLongPressed);
			return cb_onHomeLongPressed;
		}

		static void n_OnHomeLongPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.Utils.IOnHomePressedListener __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.Utils.IOnHomePressedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHomeLongPressed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, not statically, because class_ref is each object's own runtime
		/// class, which can differ between instances.
		/// </summary>
		IntPtr id_onHomeLongPressed;
		public unsafe void OnHomeLongPressed ()
		{
			if (id_onHomeLongPressed == IntPtr.Zero)
				id_onHomeLongPressed = JNIEnv.GetMethodID (class_ref, "onHomeLongPressed", "()V");
			// A plain virtual call, so the Java implementation of the object's own class runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHomeLongPressed);
		}

		static Delegate cb_onHomePressed;
#pragma warning disable 0169
		static Delegate GetOnHomePressedHandler ()
		{
			if (cb_onHomePressed == null)
				cb_onHomePressed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHomePressed);
			return cb_onHomePressed;
		}

		static void n_OnHomePressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.Utils.IOnHomePressedListener __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.Utils.IOnHomePressedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHomePressed ();
		}
#pragma warning restore 0169

		IntPtr id_onHomePressed;
		public unsafe void OnHomePressed ()
		{
			if (id_onHomePressed == IntPtr.Zero)
				id_onHomePressed = JNIEnv.GetMethodID (class_ref, "onHomePressed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHomePressed);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnHomePressedListenerInvoker); }
		}
	}
}
