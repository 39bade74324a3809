/*
 * Gives .NET callers three static Java helpers: one maps an OptionType and a list of DeviceSync
 * objects to a string, one maps a string to a list of DeviceSync, and one maps a string to a
 * jagged string array. Each helper caches its static method ID on first call, turns managed
 * arguments into JNI values and calls the method on class_ref. It then converts the returned local
 * reference into a managed value, taking ownership of it. In a finally block it frees any local
 * reference it made for an argument. The constructor follows the same peer-checking pattern as the
 * other wrapped classes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Libhttp.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.libhttp.utils']/class[@name='DeviceInfoCastUtils']"
	[Register ("com/libhttp/utils/DeviceInfoCastUtils", DoNotGenerateAcw=true)]
	public partial class DeviceInfoCastUtils : global::Java.Lang.Object {
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.libhttp.utils']/class[@name='DeviceInfoCastUtils']/constructor[@name='DeviceInfoCastUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceInfoCastUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DeviceInfoCastUtils)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getDeviceInfo_Lcom_libhttp_entity_OptionType_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.utils']/class[@name='DeviceInfoCastUtils']/method[@name='getDeviceInfo' and count(parameter)=2 and parameter[1][@type='com.libhttp.entity.OptionType'] and parameter[2][@type='java.util.List']]"
		[Register ("getDeviceInfo", "(Lcom/libhttp/entity/OptionType;Ljava/util/List;)Ljava/lang/String;", "")]
		public static unsafe string? GetDeviceInfo (global::Com.Libhttp.Entity.OptionType? p0, global::System.Collections.Generic.IList<global::Com.Libhttp.Entity.DeviceSync?>? p1)
		{
			// Looked up once; the signature string must match the Java method exactly or the
			// lookup fails.
			if (id_getDeviceInfo_Lcom_libhttp_entity_OptionType_Ljava_util_List_ == IntPtr.Zero)
				id_getDeviceInfo_Lcom_libhttp_entity_OptionType_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "getDeviceInfo", "(Lcom/libhttp/entity/OptionType;Ljava/util/List;)Ljava/lang/String;");
			// The managed list is converted to a Java list local reference that this method owns
			// and releases below.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Libhttp.Entity.DeviceSync>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// The OptionType wrapper is passed by its existing handle, so unlike the list it
				// needs no release here.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// GetString copies the Java result into a .NET string and, with TransferLocalRef,
				// releases the returned reference.
				global::System.String? __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceInfo_Lcom_libhttp_entity_OptionType_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_getDevices_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.utils']/class[@name='DeviceInfoCastUtils']/method[@name='getDevices' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDevices", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Libhttp.Entity.DeviceSync?>? GetDevices (string? p0)
		{
			if (id_getDevices_Ljava_lang_String_ == IntPtr.Zero)
				id_getDevices_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDevices", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef hands the returned reference to the resulting list, so it is
				// not freed here.
				global::System.Collections.Generic.IList<global::Com.Libhttp.Entity.DeviceSync?>? __ret = global::Android.Runtime.JavaList<global::Com.Libhttp.Entity.DeviceSync>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDevices_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Freed even if the Java call throws, so repeated calls don't accumulate local
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_paresStr_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.libhttp.utils']/class[@name='DeviceInfoCastUtils']/method[@name='paresStr' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("paresStr", "(Ljava/lang/String;)[[Ljava/lang/String;", "")]
		public static unsafe string?[][] ParesStr (string? p0)
		{
			if (id_paresStr_Ljava_lang_String_ == IntPtr.Zero)
				id_paresStr_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "paresStr", "(Ljava/lang/String;)[[Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetArray builds the outer array with string?[] elements, turning each inner Java
				// String array into a managed one; the cast is needed because GetArray returns a
				// plain Array.
				string?[][] __ret = (string?[][]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_paresStr_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string?[]));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java class handle cached by FindClass on first use and shared by all members, including
		/// the static helpers.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/libhttp/utils/DeviceInfoCastUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceInfoCastUtils); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides ownership.
		/// </summary>
		protected DeviceInfoCastUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
