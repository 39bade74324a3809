/*
 * Wraps a Java object that implements com.p2p.core.P2PInterface.IP2P so managed code can call its
 * methods through JNI, and provides static entry points that let Java call managed implementations
 * of the same interface. For each interface method there are three parts. The public method looks
 * up and caches the Java method ID on first use, converts arguments to JNI values, calls the Java
 * method and frees any temporary local references. A static Get…Handler builds and caches a
 * delegate, and a static n_… method receives raw JNI arguments, turns them into managed values and
 * calls the managed IP2P object. All method lookups use class_ref, which the constructor sets, so
 * methods must not be called after Dispose has cleared it.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.P2PInterface {
	/// <summary>
	/// The Register attribute ties this type to the Java name com/p2p/core/P2PInterface/IP2P, and
	/// DoNotGenerateAcw stops a Java-side wrapper class from being emitted for it, because it only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/p2p/core/P2PInterface/IP2P", DoNotGenerateAcw=true)]
	internal class IP2PInvoker : global::Java.Lang.Object, IP2P {
		/// <summary>
		/// Looked up once when the type is first used and shared by all instances; Validate uses it
		/// to check a handle's type, so it must hold the interface class and not the concrete class
		/// of any one object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/p2p/core/P2PInterface/IP2P");

		/// <summary>
		/// Returns the managed IP2P for a Java handle through the runtime's object lookup, which
		/// may return an existing peer or create one; transfer says whether the caller's reference
		/// passes to the returned object.
		/// </summary>
		public static global::Com.P2p.Core.P2PInterface.IP2P GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface is rejected before any wrapper state exists; the exception message names
		/// both the actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.p2p.core.P2PInterface.IP2P"));
			return handle;
		}

		/// <summary>
		/// Frees the global reference to the object's class before the base class frees the object
		/// handle. Setting the field to zero means a second Dispose call skips the delete and does
		/// not free the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a concrete
		/// class implementing the interface. Every lazy GetMethodID call below resolves against it,
		/// and each instance owns its own copy.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate(handle) is evaluated as the base constructor argument, so an incompatible
		/// handle throws InvalidCastException and the body never runs.
		/// </summary>
		public IP2PInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference that lasts until Dispose, and then the
			// local one is deleted right away so local references don't pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the runtime the object's own class and this wrapper type as the reference points
		/// for method dispatch on this instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IP2PInvoker); }
		}

		/// <summary>
		/// Shared by all instances and built on the first call to GetVAccept_IIHandler, so the same
		/// delegate object is returned on every later call.
		/// </summary>
		static Delegate cb_vAccept_II;
		/// <summary>
		/// Per-instance cache of the JNI method ID. Zero means it has not been looked up yet, and
		/// the lookup happens once per instance because class_ref can differ between instances.
		/// </summary>
		IntPtr id_vAccept_II;
		/// <summary>
		/// Maps this method to the Java method vAccept with JNI signature (II)V, two ints returning
		/// void. The third argument names the static method the runtime calls to get the native
		/// callback delegate.
		/// </summary>
		[Register ("vAccept", "(II)V", "GetVAccept_IIHandler")]
		public void VAccept (int p0, int p1)
		{
			// The lookup is lazy and does not use a lock, so two threads calling at the same
			// moment may both look up the ID; both get the same value, so the result is unchanged.
			if (id_vAccept_II == IntPtr.Zero)
				id_vAccept_II = JNIEnv.GetMethodID (class_ref, "vAccept", "(II)V");
			JNIEnv.CallVoidMethod (Handle, id_vAccept_II, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// The runtime calls this method, which it finds by name through the Register attribute,
		/// when it needs a native function for vAccept. JNINativeWrapper.CreateDelegate wraps
		/// n_VAccept_II so it can be called from native code.
		/// </summary>
		static Delegate GetVAccept_IIHandler ()
		{
			if (cb_vAccept_II == null)
				cb_vAccept_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_VAccept_II);
			return cb_vAccept_II;
		}

		/// <summary>
		/// Java calls into this method: jnienv is the JNI environment, and native__this is the Java
		/// object whose managed peer implements IP2P.
		/// </summary>
		static void n_VAccept_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this, so the managed
			// side must not take ownership of the reference or free it.
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VAccept (p0, p1);
		}

		static Delegate cb_vAllarming_Ljava_lang_String_IZIIZ;
		IntPtr id_vAllarming_Ljava_lang_String_IZIIZ;
		/// <summary>
		/// JNI signature (Ljava/lang/String;IZIIZ)V: a String, an int, a boolean, two ints and a
		/// boolean, matching the C# parameters in order.
		/// </summary>
		[Register ("vAllarming", "(Ljava/lang/String;IZIIZ)V", "GetVAllarming_Ljava_lang_String_IZIIZHandler")]
		public void VAllarming (string p0, int p1, bool p2, int p3, int p4, bool p5)
		{
			if (id_vAllarming_Ljava_lang_String_IZIIZ == IntPtr.Zero)
				id_vAllarming_Ljava_lang_String_IZIIZ = JNIEnv.GetMethodID (class_ref, "vAllarming", "(Ljava/lang/String;IZIIZ)V");
			// The managed string is copied into a new Java string held by a local reference. The
			// reference is deleted right after the call, because the Java method only needs it for
			// the length of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_vAllarming_Ljava_lang_String_IZIIZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetVAllarming_Ljava_lang_String_IZIIZHandler ()
		{
			if (cb_vAllarming_Ljava_lang_String_IZIIZ == null)
				cb_vAllarming_Ljava_lang_String_IZIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool, int, int, bool>) n_VAllarming_Ljava_lang_String_IZIIZ);
			return cb_vAllarming_Ljava_lang_String_IZIIZ;
		}

		static void n_VAllarming_Ljava_lang_String_IZIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2, int p3, int p4, bool p5)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the argument's
			// reference with the JNI caller, so freeing it is not done here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VAllarming (p0, p1, p2, p3, p4, p5);
		}

		static Delegate cb_vAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		IntPtr id_vAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// Eleven parameters: a String, five ints, four Strings and a final int. Keep the order of
		/// the JValue list below the same as this signature, because JNI matches arguments by
		/// position only.
		/// </summary>
		[Register ("vAllarmingWitghTime", "(Ljava/lang/String;IIIIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "GetVAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public void VAllarmingWitghTime (string p0, int p1, int p2, int p3, int p4, int p5, string p6, string p7, string p8, string p9, int p10)
		{
			if (id_vAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_vAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vAllarmingWitghTime", "(Ljava/lang/String;IIIIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V");
			// Each of the five strings gets its own local reference before the call, and all five
			// are deleted after it returns. Adding a String parameter therefore needs a matching
			// NewString and DeleteLocalRef pair.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			IntPtr native_p8 = JNIEnv.NewString (p8);
			IntPtr native_p9 = JNIEnv.NewString (p9);
			JNIEnv.CallVoidMethod (Handle, id_vAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (native_p6), new JValue (native_p7), new JValue (native_p8), new JValue (native_p9), new JValue (p10));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p6);
			JNIEnv.DeleteLocalRef (native_p7);
			JNIEnv.DeleteLocalRef (native_p8);
			JNIEnv.DeleteLocalRef (native_p9);
		}

		static Delegate GetVAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_vAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_vAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_VAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_vAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		static void n_VAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8, IntPtr native_p9, int p10)
		{
			// Each of the five Java strings is converted separately before the managed method
			// runs, so the implementation only ever receives managed strings.
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			string p7 = JNIEnv.GetString (native_p7, JniHandleOwnership.DoNotTransfer);
			string p8 = JNIEnv.GetString (native_p8, JniHandleOwnership.DoNotTransfer);
			string p9 = JNIEnv.GetString (native_p9, JniHandleOwnership.DoNotTransfer);
			__this.VAllarmingWitghTime (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10);
		}

		static Delegate cb_vCalling_ZLjava_lang_String_I;
		IntPtr id_vCalling_ZLjava_lang_String_I;
		/// <summary>
		/// In the signature Z is a Java boolean, passed as a C# bool, which JValue turns into a JNI
		/// boolean.
		/// </summary>
		[Register ("vCalling", "(ZLjava/lang/String;I)V", "GetVCalling_ZLjava_lang_String_IHandler")]
		public void VCalling (bool p0, string p1, int p2)
		{
			if (id_vCalling_ZLjava_lang_String_I == IntPtr.Zero)
				id_vCalling_ZLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vCalling", "(ZLjava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (Handle, id_vCalling_ZLjava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate GetVCalling_ZLjava_lang_String_IHandler ()
		{
			if (cb_vCalling_ZLjava_lang_String_I == null)
				cb_vCalling_ZLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, int>) n_VCalling_ZLjava_lang_String_I);
			return cb_vCalling_ZLjava_lang_String_I;
		}

		static void n_VCalling_ZLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, int p2)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VCalling (p0, p1, p2);
		}

		static Delegate cb_vChangeVideoMask_I;
		IntPtr id_vChangeVideoMask_I;
		[Register ("vChangeVideoMask", "(I)V", "GetVChangeVideoMask_IHandler")]
		public void VChangeVideoMask (int p0)
		{
			if (id_vChangeVideoMask_I == IntPtr.Zero)
				id_vChangeVideoMask_I = JNIEnv.GetMethodID (class_ref, "vChangeVideoMask", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_vChangeVideoMask_I, new JValue (p0));
		}

		static Delegate GetVChangeVideoMask_IHandler ()
		{
			if (cb_vChangeVideoMask_I == null)
				cb_vChangeVideoMask_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VChangeVideoMask_I);
			return cb_vChangeVideoMask_I;
		}

		static void n_VChangeVideoMask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VChangeVideoMask (p0);
		}

		static Delegate cb_vConnectReady;
		IntPtr id_vConnectReady;
		/// <summary>
		/// No arguments: the signature ()V means CallVoidMethod gets only the handle and the method
		/// ID.
		/// </summary>
		[Register ("vConnectReady", "()V", "GetVConnectReadyHandler")]
		public void VConnectReady ()
		{
			if (id_vConnectReady == IntPtr.Zero)
				id_vConnectReady = JNIEnv.GetMethodID (class_ref, "vConnectReady", "()V");
			JNIEnv.CallVoidMethod (Handle, id_vConnectReady);
		}

		static Delegate GetVConnectReadyHandler ()
		{
			if (cb_vConnectReady == null)
				cb_vConnectReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VConnectReady);
			return cb_vConnectReady;
		}

		static void n_VConnectReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VConnectReady ();
		}

		static Delegate cb_vGXNotifyFlag_I;
		IntPtr id_vGXNotifyFlag_I;
		[Register ("vGXNotifyFlag", "(I)V", "GetVGXNotifyFlag_IHandler")]
		public void VGXNotifyFlag (int p0)
		{
			if (id_vGXNotifyFlag_I == IntPtr.Zero)
				id_vGXNotifyFlag_I = JNIEnv.GetMethodID (class_ref, "vGXNotifyFlag", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_vGXNotifyFlag_I, new JValue (p0));
		}

		static Delegate GetVGXNotifyFlag_IHandler ()
		{
			if (cb_vGXNotifyFlag_I == null)
				cb_vGXNotifyFlag_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VGXNotifyFlag_I);
			return cb_vGXNotifyFlag_I;
		}

		static void n_VGXNotifyFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VGXNotifyFlag (p0);
		}

		static Delegate cb_vRecvAudioVideoData_arrayBIIJarrayBIJ;
		IntPtr id_vRecvAudioVideoData_arrayBIIJarrayBIJ;
		/// <summary>
		/// Signature ([BIIJ[BIJ)V: byte[], int, int, long, byte[], int, long. J is a Java long and
		/// maps to a C# long.
		/// </summary>
		[Register ("vRecvAudioVideoData", "([BIIJ[BIJ)V", "GetVRecvAudioVideoData_arrayBIIJarrayBIJHandler")]
		public void VRecvAudioVideoData (byte[] p0, int p1, int p2, long p3, byte[] p4, int p5, long p6)
		{
			if (id_vRecvAudioVideoData_arrayBIIJarrayBIJ == IntPtr.Zero)
				id_vRecvAudioVideoData_arrayBIIJarrayBIJ = JNIEnv.GetMethodID (class_ref, "vRecvAudioVideoData", "([BIIJ[BIJ)V");
			// NewArray copies each managed byte array into a new Java array, so the Java method
			// works on copies and not on the managed memory.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JNIEnv.CallVoidMethod (Handle, id_vRecvAudioVideoData_arrayBIIJarrayBIJ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (p5), new JValue (p6));
			// After the call the Java array contents are copied back into the managed array, so
			// any writes the Java method made to it reach the caller. For example, if the Java
			// side sets element 0 to 7, p0[0] is 7 afterwards. The local reference is released
			// inside the same null check.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		static Delegate GetVRecvAudioVideoData_arrayBIIJarrayBIJHandler ()
		{
			if (cb_vRecvAudioVideoData_arrayBIIJarrayBIJ == null)
				cb_vRecvAudioVideoData_arrayBIIJarrayBIJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, long, IntPtr, int, long>) n_VRecvAudioVideoData_arrayBIIJarrayBIJ);
			return cb_vRecvAudioVideoData_arrayBIIJarrayBIJ;
		}

		static void n_VRecvAudioVideoData_arrayBIIJarrayBIJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, long p3, IntPtr native_p4, int p5, long p6)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies each Java array into a new managed array, and it must happen before
			// the managed method runs so the method sees the Java contents.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.VRecvAudioVideoData (p0, p1, p2, p3, p4, p5, p6);
			// Copies the managed arrays back into the Java arrays after the call, so changes the
			// managed implementation made are seen by the Java caller. A null argument is skipped
			// in both directions.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}

		static Delegate cb_vReject_Ljava_lang_String_III;
		IntPtr id_vReject_Ljava_lang_String_III;
		[Register ("vReject", "(Ljava/lang/String;III)V", "GetVReject_Ljava_lang_String_IIIHandler")]
		public void VReject (string p0, int p1, int p2, int p3)
		{
			if (id_vReject_Ljava_lang_String_III == IntPtr.Zero)
				id_vReject_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "vReject", "(Ljava/lang/String;III)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_vReject_Ljava_lang_String_III, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetVReject_Ljava_lang_String_IIIHandler ()
		{
			if (cb_vReject_Ljava_lang_String_III == null)
				cb_vReject_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int>) n_VReject_Ljava_lang_String_III);
			return cb_vReject_Ljava_lang_String_III;
		}

		static void n_VReject_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VReject (p0, p1, p2, p3);
		}

		static Delegate cb_vRetNewSystemMessage_II;
		IntPtr id_vRetNewSystemMessage_II;
		[Register ("vRetNewSystemMessage", "(II)V", "GetVRetNewSystemMessage_IIHandler")]
		public void VRetNewSystemMessage (int p0, int p1)
		{
			if (id_vRetNewSystemMessage_II == IntPtr.Zero)
				id_vRetNewSystemMessage_II = JNIEnv.GetMethodID (class_ref, "vRetNewSystemMessage", "(II)V");
			JNIEnv.CallVoidMethod (Handle, id_vRetNewSystemMessage_II, new JValue (p0), new JValue (p1));
		}

		static Delegate GetVRetNewSystemMessage_IIHandler ()
		{
			if (cb_vRetNewSystemMessage_II == null)
				cb_vRetNewSystemMessage_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_VRetNewSystemMessage_II);
			return cb_vRetNewSystemMessage_II;
		}

		static void n_VRetNewSystemMessage_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VRetNewSystemMessage (p0, p1);
		}

		static Delegate cb_vRetPlayBackPos_II;
		IntPtr id_vRetPlayBackPos_II;
		[Register ("vRetPlayBackPos", "(II)V", "GetVRetPlayBackPos_IIHandler")]
		public void VRetPlayBackPos (int p0, int p1)
		{
			if (id_vRetPlayBackPos_II == IntPtr.Zero)
				id_vRetPlayBackPos_II = JNIEnv.GetMethodID (class_ref, "vRetPlayBackPos", "(II)V");
			JNIEnv.CallVoidMethod (Handle, id_vRetPlayBackPos_II, new JValue (p0), new JValue (p1));
		}

		static Delegate GetVRetPlayBackPos_IIHandler ()
		{
			if (cb_vRetPlayBackPos_II == null)
				cb_vRetPlayBackPos_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_VRetPlayBackPos_II);
			return cb_vRetPlayBackPos_II;
		}

		static void n_VRetPlayBackPos_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VRetPlayBackPos (p0, p1);
		}

		static Delegate cb_vRetPlayBackStatus_I;
		IntPtr id_vRetPlayBackStatus_I;
		[Register ("vRetPlayBackStatus", "(I)V", "GetVRetPlayBackStatus_IHandler")]
		public void VRetPlayBackStatus (int p0)
		{
			if (id_vRetPlayBackStatus_I == IntPtr.Zero)
				id_vRetPlayBackStatus_I = JNIEnv.GetMethodID (class_ref, "vRetPlayBackStatus", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_vRetPlayBackStatus_I, new JValue (p0));
		}

		static Delegate GetVRetPlayBackStatus_IHandler ()
		{
			if (cb_vRetPlayBackStatus_I == null)
				cb_vRetPlayBackStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetPlayBackStatus_I);
			return cb_vRetPlayBackStatus_I;
		}

		static void n_VRetPlayBackStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VRetPlayBackStatus (p0);
		}

		static Delegate cb_vRetPlayNumber_IarrayI;
		IntPtr id_vRetPlayNumber_IarrayI;
		/// <summary>
		/// Signature (I[I)V: an int and an int array. The array goes through the same copy-in,
		/// call, copy-back sequence as the byte arrays above.
		/// </summary>
		[Register ("vRetPlayNumber", "(I[I)V", "GetVRetPlayNumber_IarrayIHandler")]
		public void VRetPlayNumber (int p0, int[] p1)
		{
			if (id_vRetPlayNumber_IarrayI == IntPtr.Zero)
				id_vRetPlayNumber_IarrayI = JNIEnv.GetMethodID (class_ref, "vRetPlayNumber", "(I[I)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JNIEnv.CallVoidMethod (Handle, id_vRetPlayNumber_IarrayI, new JValue (p0), new JValue (native_p1));
			if (p1 != null) {
				// Brings back any changes the Java side made to the int array before its local
				// reference is freed, because the Java array can't be read after DeleteLocalRef.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetVRetPlayNumber_IarrayIHandler ()
		{
			if (cb_vRetPlayNumber_IarrayI == null)
				cb_vRetPlayNumber_IarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_VRetPlayNumber_IarrayI);
			return cb_vRetPlayNumber_IarrayI;
		}

		static void n_VRetPlayNumber_IarrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java int[] is read into a new managed int[], so writes by the managed method
			// reach Java only through the CopyArray that follows the call.
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.VRetPlayNumber (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		static Delegate cb_vRetPlaySize_II;
		IntPtr id_vRetPlaySize_II;
		[Register ("vRetPlaySize", "(II)V", "GetVRetPlaySize_IIHandler")]
		public void VRetPlaySize (int p0, int p1)
		{
			if (id_vRetPlaySize_II == IntPtr.Zero)
				id_vRetPlaySize_II = JNIEnv.GetMethodID (class_ref, "vRetPlaySize", "(II)V");
			JNIEnv.CallVoidMethod (Handle, id_vRetPlaySize_II, new JValue (p0), new JValue (p1));
		}

		static Delegate GetVRetPlaySize_IIHandler ()
		{
			if (cb_vRetPlaySize_II == null)
				cb_vRetPlaySize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_VRetPlaySize_II);
			return cb_vRetPlaySize_II;
		}

		static void n_VRetPlaySize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VRetPlaySize (p0, p1);
		}

		static Delegate cb_vRetPostFromeNative_IIIILjava_lang_String_;
		IntPtr id_vRetPostFromeNative_IIIILjava_lang_String_;
		/// <summary>
		/// Four ints followed by a String, so only the last argument needs a Java string and its
		/// cleanup.
		/// </summary>
		[Register ("vRetPostFromeNative", "(IIIILjava/lang/String;)V", "GetVRetPostFromeNative_IIIILjava_lang_String_Handler")]
		public void VRetPostFromeNative (int p0, int p1, int p2, int p3, string p4)
		{
			if (id_vRetPostFromeNative_IIIILjava_lang_String_ == IntPtr.Zero)
				id_vRetPostFromeNative_IIIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetPostFromeNative", "(IIIILjava/lang/String;)V");
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JNIEnv.CallVoidMethod (Handle, id_vRetPostFromeNative_IIIILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
			JNIEnv.DeleteLocalRef (native_p4);
		}

		static Delegate GetVRetPostFromeNative_IIIILjava_lang_String_Handler ()
		{
			if (cb_vRetPostFromeNative_IIIILjava_lang_String_ == null)
				cb_vRetPostFromeNative_IIIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_VRetPostFromeNative_IIIILjava_lang_String_);
			return cb_vRetPostFromeNative_IIIILjava_lang_String_;
		}

		static void n_VRetPostFromeNative_IIIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.VRetPostFromeNative (p0, p1, p2, p3, p4);
		}

		static Delegate cb_vRetRTSPNotify_ILjava_lang_String_;
		IntPtr id_vRetRTSPNotify_ILjava_lang_String_;
		/// <summary>
		/// An int and a String, where the String takes the same create, call and delete path as in
		/// VReject.
		/// </summary>
		[Register ("vRetRTSPNotify", "(ILjava/lang/String;)V", "GetVRetRTSPNotify_ILjava_lang_String_Handler")]
		public void VRetRTSPNotify (int p0, string p1)
		{
			if (id_vRetRTSPNotify_ILjava_lang_String_ == IntPtr.Zero)
				id_vRetRTSPNotify_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetRTSPNotify", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (Handle, id_vRetRTSPNotify_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate GetVRetRTSPNotify_ILjava_lang_String_Handler ()
		{
			if (cb_vRetRTSPNotify_ILjava_lang_String_ == null)
				cb_vRetRTSPNotify_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_VRetRTSPNotify_ILjava_lang_String_);
			return cb_vRetRTSPNotify_ILjava_lang_String_;
		}

		static void n_VRetRTSPNotify_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VRetRTSPNotify (p0, p1);
		}

		static Delegate cb_vRetUserData_BBarrayI;
		IntPtr id_vRetUserData_BBarrayI;
		/// <summary>
		/// B in the signature is a Java byte, which is signed, so it maps to C# sbyte and not byte.
		/// Values run from -128 to 127.
		/// </summary>
		[Register ("vRetUserData", "(BB[I)V", "GetVRetUserData_BBarrayIHandler")]
		public void VRetUserData (sbyte p0, sbyte p1, int[] p2)
		{
			if (id_vRetUserData_BBarrayI == IntPtr.Zero)
				id_vRetUserData_BBarrayI = JNIEnv.GetMethodID (class_ref, "vRetUserData", "(BB[I)V");
			// The int array is copied into a new Java array, passed, copied back after the call,
			// and its local reference is freed inside the null check.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JNIEnv.CallVoidMethod (Handle, id_vRetUserData_BBarrayI, new JValue (p0), new JValue (p1), new JValue (native_p2));
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate GetVRetUserData_BBarrayIHandler ()
		{
			if (cb_vRetUserData_BBarrayI == null)
				cb_vRetUserData_BBarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte, IntPtr>) n_VRetUserData_BBarrayI);
			return cb_vRetUserData_BBarrayI;
		}

		static void n_VRetUserData_BBarrayI (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
		{
			global::Com.P2p.Core.P2PInterface.IP2P __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.IP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the array argument needs converting; the two sbyte values come through JNI
			// unchanged.
			int[] p2 = (int[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.VRetUserData (p0, p1, p2);
			// Writes the managed array back to the Java array so that changes to p2 made by the
			// implementation are seen by the Java caller.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}

	}
}
