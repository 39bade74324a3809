/*
 * Exposes a Java alarm record result object and its nested record type to managed code through
 * JNI, without keeping any managed copy of their data. Each property reads or writes the matching
 * Java field on the object behind Handle, resolving the field ID on first use and caching it in a
 * static shared by all instances. The outer object is built by the Java constructor from a
 * JSONObject, and its AlarmRecords list is exposed as an IList. SAlarmRecord wraps one record and
 * forwards CompareTo to Java. Class references are looked up once through FindClass and then
 * reused.
 */
using Java.Interop;
using Android.Runtime;
using System;
using System.Collections;

namespace Com.P2p.Core.Network {
	/// <summary>
	/// Register ties this type to the Java class by its JNI name; with DoNotGenerateAcw no Java
	/// wrapper is produced, so the named Java class must already exist at runtime.
	/// </summary>
	[Register ("com/p2p/core/network/AlarmRecordResult", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class AlarmRecordResult : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Wraps one Java record; the JNI name uses $ because the Java type is nested inside
		/// AlarmRecordResult.
		/// </summary>
		[Register ("com/p2p/core/network/AlarmRecordResult$SAlarmRecord", DoNotGenerateAcw=true)]
		public class SAlarmRecord : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable {

			/// <summary>
			/// The "J" signature is a Java long, so the field maps to a 64-bit C# long.
			/// </summary>
			[Register ("alarmTime")]
			public long AlarmTime {
				get {
					// The lookup runs only while the cached ID is still zero; after that every get
					// and set reuses the same ID.
					if (alarmTime_jfieldId == IntPtr.Zero)
						alarmTime_jfieldId = JNIEnv.GetFieldID (class_ref, "alarmTime", "J");
					// Each read goes to the Java object, so a change made on the Java side shows
					// up on the next read.
					return JNIEnv.GetLongField (Handle, alarmTime_jfieldId);
				}
				set {
					if (alarmTime_jfieldId == IntPtr.Zero)
						alarmTime_jfieldId = JNIEnv.GetFieldID (class_ref, "alarmTime", "J");
					JNIEnv.SetField (Handle, alarmTime_jfieldId, value);
				}
			}

			/// <summary>
			/// The "I" signature is a Java int, the same 32-bit width as C# int.
			/// </summary>
			[Register ("alarmType")]
			public int AlarmType {
				get {
					if (alarmType_jfieldId == IntPtr.Zero)
						alarmType_jfieldId = JNIEnv.GetFieldID (class_ref, "alarmType", "I");
					return JNIEnv.GetIntField (Handle, alarmType_jfieldId);
				}
				set {
					if (alarmType_jfieldId == IntPtr.Zero)
						alarmType_jfieldId = JNIEnv.GetFieldID (class_ref, "alarmType", "I");
					JNIEnv.SetField (Handle, alarmType_jfieldId, value);
				}
			}

			[Register ("channel")]
			public int Channel {
				get {
					if (channel_jfieldId == IntPtr.Zero)
						channel_jfieldId = JNIEnv.GetFieldID (class_ref, "channel", "I");
					return JNIEnv.GetIntField (Handle, channel_jfieldId);
				}
				set {
					if (channel_jfieldId == IntPtr.Zero)
						channel_jfieldId = JNIEnv.GetFieldID (class_ref, "channel", "I");
					JNIEnv.SetField (Handle, channel_jfieldId, value);
				}
			}

			[Register ("defenceArea")]
			public int DefenceArea {
				get {
					if (defenceArea_jfieldId == IntPtr.Zero)
						defenceArea_jfieldId = JNIEnv.GetFieldID (class_ref, "defenceArea", "I");
					return JNIEnv.GetIntField (Handle, defenceArea_jfieldId);
				}
				set {
					if (defenceArea_jfieldId == IntPtr.Zero)
						defenceArea_jfieldId = JNIEnv.GetFieldID (class_ref, "defenceArea", "I");
					JNIEnv.SetField (Handle, defenceArea_jfieldId, value);
				}
			}

			[Register ("messgeId")]
			public string MessgeId {
				get {
					if (messgeId_jfieldId == IntPtr.Zero)
						messgeId_jfieldId = JNIEnv.GetFieldID (class_ref, "messgeId", "Ljava/lang/String;");
					// TransferLocalRef hands the local reference returned by GetObjectField to
					// GetString, which takes ownership of it.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, messgeId_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					if (messgeId_jfieldId == IntPtr.Zero)
						messgeId_jfieldId = JNIEnv.GetFieldID (class_ref, "messgeId", "Ljava/lang/String;");
					// NewString creates a Java string as a local reference; SetField stores it in
					// the Java field, and the finally block frees the local reference even if
					// SetField throws.
					IntPtr jnienv_value = JNIEnv.NewString (value);
				try {
						JNIEnv.SetField (Handle, messgeId_jfieldId, jnienv_value);
				} finally {
						JNIEnv.DeleteLocalRef (jnienv_value);
				}
				}
			}

			[Register ("pictureUrl")]
			public string PictureUrl {
				get {
					if (pictureUrl_jfieldId == IntPtr.Zero)
						pictureUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "pictureUrl", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, pictureUrl_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					if (pictureUrl_jfieldId == IntPtr.Zero)
						pictureUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "pictureUrl", "Ljava/lang/String;");
					IntPtr jnienv_value = JNIEnv.NewString (value);
				try {
						JNIEnv.SetField (Handle, pictureUrl_jfieldId, jnienv_value);
				} finally {
						JNIEnv.DeleteLocalRef (jnienv_value);
				}
				}
			}

			[Register ("serverReceiveTime")]
			public long ServerReceiveTime {
				get {
					if (serverReceiveTime_jfieldId == IntPtr.Zero)
						serverReceiveTime_jfieldId = JNIEnv.GetFieldID (class_ref, "serverReceiveTime", "J");
					return JNIEnv.GetLongField (Handle, serverReceiveTime_jfieldId);
				}
				set {
					if (serverReceiveTime_jfieldId == IntPtr.Zero)
						serverReceiveTime_jfieldId = JNIEnv.GetFieldID (class_ref, "serverReceiveTime", "J");
					JNIEnv.SetField (Handle, serverReceiveTime_jfieldId, value);
				}
			}

			[Register ("sourceId")]
			public string SourceId {
				get {
					if (sourceId_jfieldId == IntPtr.Zero)
						sourceId_jfieldId = JNIEnv.GetFieldID (class_ref, "sourceId", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, sourceId_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					if (sourceId_jfieldId == IntPtr.Zero)
						sourceId_jfieldId = JNIEnv.GetFieldID (class_ref, "sourceId", "Ljava/lang/String;");
					IntPtr jnienv_value = JNIEnv.NewString (value);
				try {
						JNIEnv.SetField (Handle, sourceId_jfieldId, jnienv_value);
				} finally {
						JNIEnv.DeleteLocalRef (jnienv_value);
				}
				}
			}

			/// <summary>
			/// Holds the class reference once FindClass has resolved it; it stays zero until
			/// class_ref is first read.
			/// </summary>
			internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// handle on later calls.
				return JNIEnv.FindClass ("com/p2p/core/network/AlarmRecordResult$SAlarmRecord", ref java_class_handle);
			}
		}

			/// <summary>
			/// CompareTo checks ThresholdClass and ThresholdType to decide between a virtual and a
			/// non-virtual Java call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SAlarmRecord); }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer states whether this wrapper takes over the
			/// given reference.
			/// </summary>
			protected SAlarmRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core.network']/class[@name='AlarmRecordResult.SAlarmRecord']/constructor[@name='AlarmRecordResult.SAlarmRecord' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SAlarmRecord () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java peer is already attached, so no second Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, the Java object is created from the subclass type so
					// that Java calls reach its overrides; the return skips the exact-type path
					// below.
					if (GetType () != typeof (SAlarmRecord)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// For the exact type, the no-argument constructor ID is looked up once and
					// cached in id_ctor.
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
			/// Field IDs are per class, not per object, so a single static for each field serves
			/// every instance.
			/// </summary>
			static IntPtr alarmTime_jfieldId;

			static IntPtr alarmType_jfieldId;

			static IntPtr channel_jfieldId;

			static IntPtr defenceArea_jfieldId;

			static IntPtr messgeId_jfieldId;

			static IntPtr pictureUrl_jfieldId;

			static IntPtr serverReceiveTime_jfieldId;

			static IntPtr sourceId_jfieldId;

			/// <summary>
			/// Caches the delegate so that only one managed callback is created for compareTo.
			/// </summary>
			static Delegate cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on CompareTo names this handler; the runtime calls it to get
			/// the delegate Java uses to reach a managed override.
			/// </summary>
			static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
			{
				if (cb_compareTo_Ljava_lang_Object_ == null)
					cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
				return cb_compareTo_Ljava_lang_Object_;
			}

			/// <summary>
			/// Called from Java; it resolves the receiver and the argument from their handles
			/// without taking ownership, then calls the virtual CompareTo so that any override
			/// runs.
			/// </summary>
			static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.P2p.Core.Network.AlarmRecordResult.SAlarmRecord __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.Network.AlarmRecordResult.SAlarmRecord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.CompareTo (p0);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_compareTo_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core.network']/class[@name='AlarmRecordResult.SAlarmRecord']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
			public virtual unsafe int CompareTo (global::Java.Lang.Object? p0)
			{
				// The method ID is cached after the first call and used for the virtual path.
				if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
					id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				int __ret;
				// An exact-type instance makes a normal virtual call. A subclass instead calls the
				// Java implementation non-virtually, so a managed override that calls base does
				// not loop back into itself through Java dispatch; the method ID for that path is
				// looked up on every call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_compareTo_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Ljava/lang/Object;)I"), __args);
				return __ret;
			}

		}

		/// <summary>
		/// Caches the outer class reference, separate from the nested type's handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/network/AlarmRecordResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AlarmRecordResult); }
		}

		/// <summary>
		/// Wraps an existing Java object without running the Java constructor.
		/// </summary>
		protected AlarmRecordResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_json_JSONObject_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core.network']/class[@name='AlarmRecordResult']/constructor[@name='AlarmRecordResult' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe AlarmRecordResult (global::Org.Json.JSONObject? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument is packed once and used by both the subclass path and the
				// exact-type path.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// As in the nested type, a managed subclass gets a Java object created from its
				// own type and the cached constructor ID is skipped.
				if (GetType () != typeof (AlarmRecordResult)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
					return;
				}

				// The constructor ID is resolved once and reused for later exact-type instances.
				if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Static field IDs of the outer class, each zero until its property is first used.
		/// </summary>
		static IntPtr Surplus_jfieldId;

		static IntPtr alarmRecords_jfieldId;

		static IntPtr error_code_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.network']/class[@name='AlarmRecordResult']/field[@name='Surplus']"
		[Register ("Surplus")]
		public string Surplus {
			// The Java field name Surplus is used as written, with a capital letter, in the
			// lookup.
			get {
				if (Surplus_jfieldId == IntPtr.Zero)
					Surplus_jfieldId = JNIEnv.GetFieldID (class_ref, "Surplus", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, Surplus_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (Surplus_jfieldId == IntPtr.Zero)
					Surplus_jfieldId = JNIEnv.GetFieldID (class_ref, "Surplus", "Ljava/lang/String;");
				IntPtr jnienv_value = JNIEnv.NewString (value);
			try {
					JNIEnv.SetField (Handle, Surplus_jfieldId, jnienv_value);
			} finally {
					JNIEnv.DeleteLocalRef (jnienv_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.network']/class[@name='AlarmRecordResult']/field[@name='alarmRecords']"
		[Register ("alarmRecords")]
		public IList AlarmRecords {
			get {
				if (alarmRecords_jfieldId == IntPtr.Zero)
					alarmRecords_jfieldId = JNIEnv.GetFieldID (class_ref, "alarmRecords", "Ljava/util/List;");
				// Wraps the Java list reference in a JavaList; TransferLocalRef hands the local
				// reference to that wrapper.
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, alarmRecords_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (alarmRecords_jfieldId == IntPtr.Zero)
					alarmRecords_jfieldId = JNIEnv.GetFieldID (class_ref, "alarmRecords", "Ljava/util/List;");
				// Converts the managed list into a Java list local reference, stores it in the
				// field, and frees the local reference in the finally block.
				IntPtr jnienv_value = JavaList.ToLocalJniHandle (value);
			try {
					JNIEnv.SetField (Handle, alarmRecords_jfieldId, jnienv_value);
			} finally {
					JNIEnv.DeleteLocalRef (jnienv_value);
			}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.network']/class[@name='AlarmRecordResult']/field[@name='error_code']"
		[Register ("error_code")]
		public string ErrorCode {
			// The property name ErrorCode maps to the Java field error_code, and the lookup must
			// use the Java name.
			get {
				if (error_code_jfieldId == IntPtr.Zero)
					error_code_jfieldId = JNIEnv.GetFieldID (class_ref, "error_code", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, error_code_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (error_code_jfieldId == IntPtr.Zero)
					error_code_jfieldId = JNIEnv.GetFieldID (class_ref, "error_code", "Ljava/lang/String;");
				IntPtr jnienv_value = JNIEnv.NewString (value);
			try {
					JNIEnv.SetField (Handle, error_code_jfieldId, jnienv_value);
			} finally {
					JNIEnv.DeleteLocalRef (jnienv_value);
			}
			}
		}

	}
}
