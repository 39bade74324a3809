/*
 * Gives managed code read and write access to the fields of a Java object of class
 * com/p2p/core/network/GetBindDeviceAccountResult, which the Java constructor builds from an
 * org.json.JSONObject. There are four list properties (ContactIds, CountryCodes, Flags, Phones)
 * and one string property (ErrorCode). Each one looks up its Java field ID on first use, caches it
 * in a static, and then reads or writes that field on this instance's Handle through JNIEnv. Every
 * field and constructor lookup goes through class_ref, which resolves the Java class once and
 * keeps its handle.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Content.Res;
using Com.P2p.Core.Network;
using Java.Lang;
using System.Collections.Generic;

namespace Com.P2p.Core.Network
{
	/// <summary>
	/// This class is obsoleted in this android platform</summary>
	[global::Android.Runtime.Register ("com/p2p/core/network/GetBindDeviceAccountResult", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class GetBindDeviceAccountResult : global::Java.Lang.Object {

		/// <summary>
		/// A value of zero means the field has not been looked up yet, so the first get or set of
		/// ContactIds fills it in and later calls reuse it.
		/// </summary>
		static IntPtr contactIds_jfieldId;

		[Register ("contactIds")]
		public IList ContactIds {
			get {
				if (contactIds_jfieldId == IntPtr.Zero)
					contactIds_jfieldId = JNIEnv.GetFieldID (class_ref, "contactIds", "Ljava/util/List;");
				// GetObjectField returns a local reference, and TransferLocalRef hands that
				// reference to the returned list wrapper, so no DeleteLocalRef is needed on this
				// path.
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, contactIds_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (contactIds_jfieldId == IntPtr.Zero)
					contactIds_jfieldId = JNIEnv.GetFieldID (class_ref, "contactIds", "Ljava/util/List;");
				// The converted list is a local reference. It is only needed while SetField runs,
				// because once the field is set, the Java object itself refers to the list.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, contactIds_jfieldId, native_value);
				} finally {
					// This runs even if SetField throws, so each set releases its local reference;
					// without it, repeated sets would pile up entries in the limited JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This uses the same lazy cache as contactIds_jfieldId, keyed on the Java name
		/// country_codes with type java.util.List.
		/// </summary>
		static IntPtr country_codes_jfieldId;

		[Register ("country_codes")]
		public IList CountryCodes {
			get {
				if (country_codes_jfieldId == IntPtr.Zero)
					country_codes_jfieldId = JNIEnv.GetFieldID (class_ref, "country_codes", "Ljava/util/List;");
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, country_codes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (country_codes_jfieldId == IntPtr.Zero)
					country_codes_jfieldId = JNIEnv.GetFieldID (class_ref, "country_codes", "Ljava/util/List;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, country_codes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The signature Ljava/lang/String; must match the Java field's declared type, or the
		/// lookup fails.
		/// </summary>
		static IntPtr error_code_jfieldId;

		[Register ("error_code")]
		public string ErrorCode {
			get {
				if (error_code_jfieldId == IntPtr.Zero)
					error_code_jfieldId = JNIEnv.GetFieldID (class_ref, "error_code", "Ljava/lang/String;");
				// GetString converts the Java string into a managed string and, because of
				// TransferLocalRef, also releases the local reference it was passed.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, error_code_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (error_code_jfieldId == IntPtr.Zero)
					error_code_jfieldId = JNIEnv.GetFieldID (class_ref, "error_code", "Ljava/lang/String;");
				// NewString creates a new Java string as a local reference, which the finally
				// below frees once the field holds it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, error_code_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr flags_jfieldId;

		[Register ("flags")]
		public IList Flags {
			get {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "Ljava/util/List;");
				// Each read returns a fresh wrapper around whatever list the Java field holds at
				// that moment.
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, flags_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "Ljava/util/List;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, flags_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr phones_jfieldId;

		[Register ("phones")]
		public IList Phones {
			get {
				if (phones_jfieldId == IntPtr.Zero)
					phones_jfieldId = JNIEnv.GetFieldID (class_ref, "phones", "Ljava/util/List;");
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, phones_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (phones_jfieldId == IntPtr.Zero)
					phones_jfieldId = JNIEnv.GetFieldID (class_ref, "phones", "Ljava/util/List;");
				// This follows the same convert, store and release order as the other list
				// setters.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, phones_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class handle; FindClass fills it on the first use of class_ref, and every
		/// later lookup reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/network/GetBindDeviceAccountResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base class which Java class and managed type this wrapper
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GetBindDeviceAccountResult); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new object; transfer
		/// states whether this wrapper takes over releasing that reference.
		/// </summary>
		protected GetBindDeviceAccountResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes a JSONObject; it is looked up once and
		/// reused for every later construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe GetBindDeviceAccountResult (global::Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this instance, so creating
			// another Java object here would leave the wrapper bound to two objects.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass is created from GetType() with the constructor signature, rather
			// than from this class's cached constructor ID.
			if (GetType () != typeof (GetBindDeviceAccountResult)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
				return;
			}

			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			// Creation happens in two steps: StartCreateInstance returns the new object's
			// reference, SetHandle binds it to this wrapper, and then FinishCreateInstance runs
			// the Java constructor with the JSONObject argument.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
		}

	}
}
