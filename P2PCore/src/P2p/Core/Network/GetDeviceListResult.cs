/*
 * Wraps a Java object of class com/p2p/core/network/GetDeviceListResult, which the Java
 * constructor builds from an org.json.JSONObject, and exposes its fields as managed properties.
 * Two fields are strings (BindFlag, ErrorCode) and three are lists (ContactIds, Flags, NikeNames).
 * Each accessor looks up its Java field ID on first use and caches it in a static. It then reads
 * the field through JNIEnv and hands ownership of the returned local reference to the result, or
 * writes the field and deletes the temporary local reference it created. All lookups resolve the
 * class through class_ref.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.Content.Res;
using Com.P2p.Core.Network;
using System.Collections.Generic;

namespace Com.P2p.Core.Network
{
	/// <summary>
	/// This class is obsoleted in this android platform</summary>
	[global::Android.Runtime.Register ("com/p2p/core/network/GetDeviceListResult", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class GetDeviceListResult : global::Java.Lang.Object {

		/// <summary>
		/// Zero until the first BindFlag access; after that it holds the field ID for every
		/// instance, because field IDs belong to the class rather than to one object.
		/// </summary>
		static IntPtr bindFlag_jfieldId;

		[Register ("bindFlag")]
		public string BindFlag {
			get {
				if (bindFlag_jfieldId == IntPtr.Zero)
					bindFlag_jfieldId = JNIEnv.GetFieldID (class_ref, "bindFlag", "Ljava/lang/String;");
				// The field is read from this instance's Handle, so this only works on a wrapper
				// that is bound to a Java object.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, bindFlag_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bindFlag_jfieldId == IntPtr.Zero)
					bindFlag_jfieldId = JNIEnv.GetFieldID (class_ref, "bindFlag", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The try/finally ensures the new Java string's local reference is deleted
					// even when SetField throws.
					JNIEnv.SetField (Handle, bindFlag_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr contactIds_jfieldId;

		[Register ("contactIds")]
		public IList ContactIds {
			get {
				if (contactIds_jfieldId == IntPtr.Zero)
					contactIds_jfieldId = JNIEnv.GetFieldID (class_ref, "contactIds", "Ljava/util/List;");
				// TransferLocalRef passes the local reference from GetObjectField to the list
				// wrapper, which becomes responsible for releasing it.
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, contactIds_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (contactIds_jfieldId == IntPtr.Zero)
					contactIds_jfieldId = JNIEnv.GetFieldID (class_ref, "contactIds", "Ljava/util/List;");
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, contactIds_jfieldId, native_value);
				} finally {
					// The Java field keeps the list reachable, so the local reference can go as
					// soon as the store finishes.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java field name error_code, declared as a java.lang.String.
		/// </summary>
		static IntPtr error_code_jfieldId;

		[Register ("error_code")]
		public string ErrorCode {
			get {
				if (error_code_jfieldId == IntPtr.Zero)
					error_code_jfieldId = JNIEnv.GetFieldID (class_ref, "error_code", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, error_code_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (error_code_jfieldId == IntPtr.Zero)
					error_code_jfieldId = JNIEnv.GetFieldID (class_ref, "error_code", "Ljava/lang/String;");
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
				// The Flags getter and setter below use the same lookup-then-access pattern as the
				// other list properties.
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

		/// <summary>
		/// Cached field ID for the Java field named nikeNames, of type java.util.List.
		/// </summary>
		static IntPtr nikeNames_jfieldId;

		[Register ("nikeNames")]
		public IList NikeNames {
			get {
				if (nikeNames_jfieldId == IntPtr.Zero)
					nikeNames_jfieldId = JNIEnv.GetFieldID (class_ref, "nikeNames", "Ljava/util/List;");
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, nikeNames_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (nikeNames_jfieldId == IntPtr.Zero)
					nikeNames_jfieldId = JNIEnv.GetFieldID (class_ref, "nikeNames", "Ljava/util/List;");
				// Converts the managed list into a JNI local reference for the store below.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, nikeNames_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared class handle for all field and constructor lookups in this type, cached by
		/// FindClass after the first resolution.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/network/GetDeviceListResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this exact type so that the base class can tell instances of this type apart
		/// from instances of managed subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GetDeviceListResult); }
		}

		/// <summary>
		/// Used to wrap an existing Java reference; transfer decides whether this wrapper owns that
		/// reference.
		/// </summary>
		protected GetDeviceListResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_json_JSONObject_;
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe GetDeviceListResult (global::Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor stops here and keeps the
			// existing object.
			if (Handle != IntPtr.Zero)
				return;

			// The stack-allocated argument array lives only until this constructor returns, which
			// is after both create calls have used it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclasses take this branch and construct by signature through their own Java peer
			// class.
			if (GetType () != typeof (GetDeviceListResult)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
				return;
			}

			// The constructor method ID is looked up once and reused for later constructions of
			// this exact type.
			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			// The handle is bound with SetHandle first, and FinishCreateInstance then runs the
			// JSONObject constructor on the new object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
		}

	}
}
