/*
 * Exposes a Java class to managed code and lets Java call back into managed overrides of it.
 * Managed callers get the Java object through the static Instance property. Each member then looks
 * up and caches a JNI method ID against class_ref, packs its arguments into JValue slots and calls
 * across. Returned Java objects are wrapped as managed UDPSender peers that take over the local
 * reference. In the other direction, each Register attribute names a handler that builds a cached
 * delegate to an n_ method, and that method wraps the Java receiver and forwards to the managed
 * virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renveto.Udpsenderlib {
	/// <summary>
	/// Binds this type to the Java class at the given path; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for this type, because the Java class it maps to already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/renveto/udpsenderlib/UDPSender", DoNotGenerateAcw=true)]
	public class UDPSender : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class handle once class_ref has first been read; `new` hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives java_class_handle by ref, so the class is looked up once and later
		/// reads return the stored handle. Every method ID lookup in this class starts from this
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/renveto/udpsenderlib/UDPSender", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType this decides dispatch: members compare the runtime type with
		/// ThresholdType, and when the receiver is a managed subclass they call the Java
		/// implementation non-virtually on this class, so the call does not loop back into the
		/// subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UDPSender); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer tells the base class
		/// whether it takes ownership of the JNI reference. There is no public constructor, so
		/// managed code gets instances from Instance or from the values the other members return.
		/// </summary>
		protected UDPSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		public static unsafe global::Com.Renveto.Udpsenderlib.UDPSender Instance {
			[Register ("getInstance", "()Lcom/renveto/udpsenderlib/UDPSender;", "GetGetInstanceHandler")]
			get {
				// The static method ID is zero until the first read of Instance, which looks it
				// up; every later read reuses it.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/renveto/udpsenderlib/UDPSender;");
				try {

					// CallStaticObjectMethod yields a local reference, and TransferLocalRef lets
					// GetObject wrap it or reuse an existing peer and then release it, so the
					// caller must not delete that reference itself.
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// As a static IntPtr this is zero before any access, which is the sentinel the getter
		/// above tests.
		/// </summary>
		static IntPtr id_getInstance;

		static Delegate cb_isRunning;
		/// <summary>
		/// This is the handler named in IsRunning's Register attribute. It creates the delegate to
		/// n_IsRunning only on the first call and keeps it in cb_isRunning, so the same delegate is
		/// returned on every call and stays referenced.
		/// </summary>
		static Delegate GetIsRunningHandler ()
		{
			if (cb_isRunning == null)
				cb_isRunning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRunning);
			return cb_isRunning;
		}

		/// <summary>
		/// Entry point for Java calls. native__this is borrowed from the Java caller, hence
		/// DoNotTransfer, and the call goes through the virtual IsRunning so that a managed
		/// override supplies the answer.
		/// </summary>
		static bool n_IsRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renveto.Udpsenderlib.UDPSender __this = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRunning;
		}

		static IntPtr id_isRunning;
		public virtual unsafe bool IsRunning {
			[Register ("isRunning", "()Z", "GetIsRunningHandler")]
			get {
				if (id_isRunning == IntPtr.Zero)
					id_isRunning = JNIEnv.GetMethodID (class_ref, "isRunning", "()Z");
				try {
					// On an exact type match the cached ID is used in a normal virtual call. For a
					// subclass the ID is looked up again on ThresholdClass on every call and
					// invoked non-virtually, which runs the Java body instead of re-entering the
					// managed override through n_IsRunning.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isRunning);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRunning", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_schedule_IJ;
		static Delegate GetSchedule_IJHandler ()
		{
			if (cb_schedule_IJ == null)
				cb_schedule_IJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long, IntPtr>) n_Schedule_IJ);
			return cb_schedule_IJ;
		}

		static IntPtr n_Schedule_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::Com.Renveto.Udpsenderlib.UDPSender __this = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result back into a local reference, which Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Schedule (p0, p1));
		}

		static IntPtr id_schedule_IJ;
		[Register ("schedule", "(IJ)Lcom/renveto/udpsenderlib/UDPSender;", "GetSchedule_IJHandler")]
		public virtual unsafe global::Com.Renveto.Udpsenderlib.UDPSender Schedule (int p0, long p1)
		{
			if (id_schedule_IJ == IntPtr.Zero)
				id_schedule_IJ = JNIEnv.GetMethodID (class_ref, "schedule", "(IJ)Lcom/renveto/udpsenderlib/UDPSender;");
			try {
				// Two stack slots in the order of the (IJ) signature: p0 goes in as the Java int
				// and p1 as the Java long. Swapping them would not match the argument types the
				// method ID expects.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_schedule_IJ, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "schedule", "(IJ)Lcom/renveto/udpsenderlib/UDPSender;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setInstructions_arrayB;
		static Delegate GetSetInstructions_arrayBHandler ()
		{
			if (cb_setInstructions_arrayB == null)
				cb_setInstructions_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetInstructions_arrayB);
			return cb_setInstructions_arrayB;
		}

		static IntPtr n_SetInstructions_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renveto.Udpsenderlib.UDPSender __this = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array without taking
			// ownership of native_p0.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetInstructions (p0));
			// After the managed call, the managed array's bytes are written back into the Java
			// array, so the Java caller sees any changes the managed code made. A null array skips
			// the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		static IntPtr id_setInstructions_arrayB;
		[Register ("setInstructions", "([B)Lcom/renveto/udpsenderlib/UDPSender;", "GetSetInstructions_arrayBHandler")]
		public virtual unsafe global::Com.Renveto.Udpsenderlib.UDPSender SetInstructions (byte[] p0)
		{
			if (id_setInstructions_arrayB == IntPtr.Zero)
				id_setInstructions_arrayB = JNIEnv.GetMethodID (class_ref, "setInstructions", "([B)Lcom/renveto/udpsenderlib/UDPSender;");
			// NewArray creates a Java byte array holding a copy of p0, and the finally block below
			// releases that local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Renveto.Udpsenderlib.UDPSender __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setInstructions_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInstructions", "([B)Lcom/renveto/udpsenderlib/UDPSender;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both steps run only for a non-null p0 and also run when the call throws.
				// CopyArray writes any changes the Java method made back into the caller's managed
				// array, so they are visible after return, and DeleteLocalRef frees the JNI local
				// reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_setLocalReceivePort_I;
		static Delegate GetSetLocalReceivePort_IHandler ()
		{
			if (cb_setLocalReceivePort_I == null)
				cb_setLocalReceivePort_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLocalReceivePort_I);
			return cb_setLocalReceivePort_I;
		}

		static IntPtr n_SetLocalReceivePort_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Renveto.Udpsenderlib.UDPSender __this = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLocalReceivePort (p0));
		}

		static IntPtr id_setLocalReceivePort_I;
		[Register ("setLocalReceivePort", "(I)Lcom/renveto/udpsenderlib/UDPSender;", "GetSetLocalReceivePort_IHandler")]
		public virtual unsafe global::Com.Renveto.Udpsenderlib.UDPSender SetLocalReceivePort (int p0)
		{
			if (id_setLocalReceivePort_I == IntPtr.Zero)
				id_setLocalReceivePort_I = JNIEnv.GetMethodID (class_ref, "setLocalReceivePort", "(I)Lcom/renveto/udpsenderlib/UDPSender;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setLocalReceivePort_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocalReceivePort", "(I)Lcom/renveto/udpsenderlib/UDPSender;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setReceiveTimeOut_J;
		static Delegate GetSetReceiveTimeOut_JHandler ()
		{
			if (cb_setReceiveTimeOut_J == null)
				cb_setReceiveTimeOut_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetReceiveTimeOut_J);
			return cb_setReceiveTimeOut_J;
		}

		static IntPtr n_SetReceiveTimeOut_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Renveto.Udpsenderlib.UDPSender __this = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetReceiveTimeOut (p0));
		}

		static IntPtr id_setReceiveTimeOut_J;
		[Register ("setReceiveTimeOut", "(J)Lcom/renveto/udpsenderlib/UDPSender;", "GetSetReceiveTimeOut_JHandler")]
		public virtual unsafe global::Com.Renveto.Udpsenderlib.UDPSender SetReceiveTimeOut (long p0)
		{
			if (id_setReceiveTimeOut_J == IntPtr.Zero)
				id_setReceiveTimeOut_J = JNIEnv.GetMethodID (class_ref, "setReceiveTimeOut", "(J)Lcom/renveto/udpsenderlib/UDPSender;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The long fills a single JValue slot, matching the J in the (J) signature of the
				// method ID.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setReceiveTimeOut_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReceiveTimeOut", "(J)Lcom/renveto/udpsenderlib/UDPSender;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setTargetIp_Ljava_lang_String_;
		static Delegate GetSetTargetIp_Ljava_lang_String_Handler ()
		{
			if (cb_setTargetIp_Ljava_lang_String_ == null)
				cb_setTargetIp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTargetIp_Ljava_lang_String_);
			return cb_setTargetIp_Ljava_lang_String_;
		}

		static IntPtr n_SetTargetIp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renveto.Udpsenderlib.UDPSender __this = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, and the reference stays owned by
			// the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTargetIp (p0));
		}

		static IntPtr id_setTargetIp_Ljava_lang_String_;
		[Register ("setTargetIp", "(Ljava/lang/String;)Lcom/renveto/udpsenderlib/UDPSender;", "GetSetTargetIp_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Renveto.Udpsenderlib.UDPSender SetTargetIp (string p0)
		{
			if (id_setTargetIp_Ljava_lang_String_ == IntPtr.Zero)
				id_setTargetIp_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTargetIp", "(Ljava/lang/String;)Lcom/renveto/udpsenderlib/UDPSender;");
			// NewString creates a Java copy of p0 as a local reference. The finally block deletes
			// it whether or not the call succeeds, so repeated calls do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Renveto.Udpsenderlib.UDPSender __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setTargetIp_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetIp", "(Ljava/lang/String;)Lcom/renveto/udpsenderlib/UDPSender;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setTargetPort_I;
		static Delegate GetSetTargetPort_IHandler ()
		{
			if (cb_setTargetPort_I == null)
				cb_setTargetPort_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTargetPort_I);
			return cb_setTargetPort_I;
		}

		static IntPtr n_SetTargetPort_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Renveto.Udpsenderlib.UDPSender __this = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTargetPort (p0));
		}

		static IntPtr id_setTargetPort_I;
		[Register ("setTargetPort", "(I)Lcom/renveto/udpsenderlib/UDPSender;", "GetSetTargetPort_IHandler")]
		public virtual unsafe global::Com.Renveto.Udpsenderlib.UDPSender SetTargetPort (int p0)
		{
			if (id_setTargetPort_I == IntPtr.Zero)
				id_setTargetPort_I = JNIEnv.GetMethodID (class_ref, "setTargetPort", "(I)Lcom/renveto/udpsenderlib/UDPSender;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int fills the only JValue slot, matching the (I) signature.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setTargetPort_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetPort", "(I)Lcom/renveto/udpsenderlib/UDPSender;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_start_Lcom_renveto_udpsenderlib_UDPResultCallback_;
		static Delegate GetStart_Lcom_renveto_udpsenderlib_UDPResultCallback_Handler ()
		{
			if (cb_start_Lcom_renveto_udpsenderlib_UDPResultCallback_ == null)
				cb_start_Lcom_renveto_udpsenderlib_UDPResultCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Lcom_renveto_udpsenderlib_UDPResultCallback_);
			return cb_start_Lcom_renveto_udpsenderlib_UDPResultCallback_;
		}

		/// <summary>
		/// Unlike the other handlers this returns nothing, matching the V return in the start
		/// signature, so there is no result to convert into a handle.
		/// </summary>
		static void n_Start_Lcom_renveto_udpsenderlib_UDPResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Renveto.Udpsenderlib.UDPSender __this = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback argument is wrapped the same way as the receiver, without taking
			// ownership of its reference.
			global::Com.Renveto.Udpsenderlib.UDPResultCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPResultCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}

		static IntPtr id_start_Lcom_renveto_udpsenderlib_UDPResultCallback_;
		[Register ("start", "(Lcom/renveto/udpsenderlib/UDPResultCallback;)V", "GetStart_Lcom_renveto_udpsenderlib_UDPResultCallback_Handler")]
		public virtual unsafe void Start (global::Com.Renveto.Udpsenderlib.UDPResultCallback p0)
		{
			if (id_start_Lcom_renveto_udpsenderlib_UDPResultCallback_ == IntPtr.Zero)
				id_start_Lcom_renveto_udpsenderlib_UDPResultCallback_ = JNIEnv.GetMethodID (class_ref, "start", "(Lcom/renveto/udpsenderlib/UDPResultCallback;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A JValue built from a Java object carries that object's JNI handle, so the Java
				// method receives the Java callback that p0 wraps.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_start_Lcom_renveto_udpsenderlib_UDPResultCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Lcom/renveto/udpsenderlib/UDPResultCallback;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_stop;
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static IntPtr n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renveto.Udpsenderlib.UDPSender __this = global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Stop result becomes a local handle for the Java caller, the same way the
			// setter handlers return theirs.
			return JNIEnv.ToLocalJniHandle (__this.Stop ());
		}

		static IntPtr id_stop;
		[Register ("stop", "()Lcom/renveto/udpsenderlib/UDPSender;", "GetStopHandler")]
		public virtual unsafe global::Com.Renveto.Udpsenderlib.UDPSender Stop ()
		{
			// Stop takes no arguments, so no JValue buffer is allocated and the call passes only
			// the receiver handle and method ID. The result is wrapped with TransferLocalRef like
			// every other object-returning member.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()Lcom/renveto/udpsenderlib/UDPSender;");
			try {
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_stop), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Renveto.Udpsenderlib.UDPSender> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()Lcom/renveto/udpsenderlib/UDPSender;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
