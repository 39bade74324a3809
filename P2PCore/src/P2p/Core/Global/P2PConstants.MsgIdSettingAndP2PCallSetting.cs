/*
 * Exposes integer constants of the Java class com.p2p.core.global.P2PConstants and its nested
 * holder classes to managed code through JNI. The MsgSection properties hold no managed copy of
 * their values. On first use, each getter or setter looks up its Java static int field by name and
 * caches the field ID. After that, every access reads or writes the live Java value. The constants
 * in CALL_RESULT and P2P_SETTING are C# literals that never reach Java. Every nested class finds
 * its Java class through a cached class handle and builds its Java peer with the same
 * allocate-then-construct sequence.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.Global
{
	/// <summary>
	/// <para>P2P静态量。 </para>
	/// </summary>
	/// <java-name>
	/// com/p2p/core/global/P2PConstants
	/// </java-name>
	public partial class P2PConstants : global::Java.Lang.Object {

		/// <summary>
		/// <para>消息发送类型。 </para>
		/// </summary>
		/// <java-name>
		/// com/p2p/core/global/P2PConstants$MsgSection
		/// </java-name>
		public partial class MsgSection : global::Java.Lang.Object {

			/// <summary>
			/// The Register name must match the Java static field exactly, because the same string
			/// is passed to GetStaticFieldID below; a mismatch is only noticed at runtime, when the
			/// lookup runs.
			/// </summary>
			[global::Android.Runtime.Register ("MSG_ID_SETTING_DEVICE_TIME")]
			public static int MsgIdSettingDeviceTime {

				// Reads the Java value on every call rather than keeping it, so a change made from
				// Java code or through the setter is seen at once; only the field ID is cached on
				// the managed side.
				get {
					// IntPtr.Zero marks the ID as not yet resolved; the first access from either
					// the getter or the setter resolves it with the JNI signature "I" (a Java
					// int), and later accesses skip the lookup.
					if (MSG_ID_SETTING_DEVICE_TIME_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_DEVICE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_DEVICE_TIME", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_DEVICE_TIME_jfieldId);
				}
				// Writes straight into the Java static field, so the new value is what any Java
				// code reading the same field will see, not just managed callers.
				set {
					if (MSG_ID_SETTING_DEVICE_TIME_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_DEVICE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_DEVICE_TIME", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_DEVICE_TIME_jfieldId, value);
				}
			}

			/// <summary>
			/// Same lazy pattern as MsgIdSettingDeviceTime, but with its own cached ID: the getter
			/// and setter of one property share a field ID, while no two properties share one.
			/// </summary>
			[global::Android.Runtime.Register ("MSG_ID_SETTING_INIT_PASSWORD")]
			public static int MsgIdSettingInitPassword {

				get {
					if (MSG_ID_SETTING_INIT_PASSWORD_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_INIT_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_INIT_PASSWORD", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_INIT_PASSWORD_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_INIT_PASSWORD_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_INIT_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_INIT_PASSWORD", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_INIT_PASSWORD_jfieldId, value);
				}
			}

			/// <summary>
			/// The property name is derived from the Java field name in the Register attribute;
			/// renaming the Java field requires changing both the attribute and the two lookup
			/// strings below.
			/// </summary>
			[global::Android.Runtime.Register ("MSG_ID_SETTING_NPC_SETTINGS_BUZZER")]
			public static int MsgIdSettingNpcSettingsBuzzer {

				get {
					if (MSG_ID_SETTING_NPC_SETTINGS_BUZZER_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_BUZZER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_BUZZER", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_BUZZER_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_NPC_SETTINGS_BUZZER_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_BUZZER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_BUZZER", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_BUZZER_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("MSG_ID_SETTING_NPC_SETTINGS_MOTION")]
			public static int MsgIdSettingNpcSettingsMotion {

				get {
					if (MSG_ID_SETTING_NPC_SETTINGS_MOTION_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_MOTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_MOTION", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_MOTION_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_NPC_SETTINGS_MOTION_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_MOTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_MOTION", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_MOTION_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("MSG_ID_SETTING_NPC_SETTINGS_MOTION_SENS")]
			public static int MsgIdSettingNpcSettingsMotionSens {

				get {
					if (MSG_ID_SETTING_NPC_SETTINGS_MOTION_SENS_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_MOTION_SENS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_MOTION_SENS", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_MOTION_SENS_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_NPC_SETTINGS_MOTION_SENS_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_MOTION_SENS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_MOTION_SENS", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_MOTION_SENS_jfieldId, value);
				}
			}

			/// <summary>
			/// Getter and setter both go through the cached
			/// MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE_jfieldId, so whichever runs first pays for the
			/// lookup.
			/// </summary>
			[global::Android.Runtime.Register ("MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE")]
			public static int MsgIdSettingNpcSettingsNetType {

				get {
					if (MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("MSG_ID_SETTING_NPC_SETTINGS_RECORD_PLAN_TIME")]
			public static int MsgIdSettingNpcSettingsRecordPlanTime {

				get {
					if (MSG_ID_SETTING_NPC_SETTINGS_RECORD_PLAN_TIME_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_RECORD_PLAN_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_RECORD_PLAN_TIME", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_RECORD_PLAN_TIME_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_NPC_SETTINGS_RECORD_PLAN_TIME_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_RECORD_PLAN_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_RECORD_PLAN_TIME", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_RECORD_PLAN_TIME_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("MSG_ID_SETTING_NPC_SETTINGS_RECORD_TIME")]
			public static int MsgIdSettingNpcSettingsRecordTime {

				get {
					if (MSG_ID_SETTING_NPC_SETTINGS_RECORD_TIME_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_RECORD_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_RECORD_TIME", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_RECORD_TIME_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_NPC_SETTINGS_RECORD_TIME_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_RECORD_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_RECORD_TIME", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_RECORD_TIME_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("MSG_ID_SETTING_NPC_SETTINGS_RECORD_TYPE")]
			public static int MsgIdSettingNpcSettingsRecordType {

				get {
					if (MSG_ID_SETTING_NPC_SETTINGS_RECORD_TYPE_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_RECORD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_RECORD_TYPE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_RECORD_TYPE_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_NPC_SETTINGS_RECORD_TYPE_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_RECORD_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_RECORD_TYPE", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_RECORD_TYPE_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("MSG_ID_SETTING_NPC_SETTINGS_VIDEO_FORMAT")]
			public static int MsgIdSettingNpcSettingsVideoFormat {

				get {
					if (MSG_ID_SETTING_NPC_SETTINGS_VIDEO_FORMAT_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_VIDEO_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_VIDEO_FORMAT", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_VIDEO_FORMAT_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_NPC_SETTINGS_VIDEO_FORMAT_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_VIDEO_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_VIDEO_FORMAT", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_VIDEO_FORMAT_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("MSG_ID_SETTING_NPC_SETTINGS_VIDEO_VOLUME")]
			public static int MsgIdSettingNpcSettingsVideoVolume {

				get {
					if (MSG_ID_SETTING_NPC_SETTINGS_VIDEO_VOLUME_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_VIDEO_VOLUME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_VIDEO_VOLUME", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_VIDEO_VOLUME_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_NPC_SETTINGS_VIDEO_VOLUME_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_NPC_SETTINGS_VIDEO_VOLUME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_NPC_SETTINGS_VIDEO_VOLUME", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_NPC_SETTINGS_VIDEO_VOLUME_jfieldId, value);
				}
			}

			/// <summary>
			/// Like the other properties, the value comes from the Java class at runtime, so any
			/// int the Java side holds is returned unchanged, with no range check here.
			/// </summary>
			[global::Android.Runtime.Register ("MSG_ID_SETTING_WIFI")]
			public static int MsgIdSettingWifi {

				get {
					if (MSG_ID_SETTING_WIFI_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_WIFI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_WIFI", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_WIFI_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_WIFI_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_WIFI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_WIFI", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_WIFI_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("MSG_ID_SET_REMOTE_DEFENCE")]
			public static int MsgIdSetRemoteDefence {

				get {
					if (MSG_ID_SET_REMOTE_DEFENCE_jfieldId == IntPtr.Zero)
						MSG_ID_SET_REMOTE_DEFENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SET_REMOTE_DEFENCE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SET_REMOTE_DEFENCE_jfieldId);
				}
				set {
					if (MSG_ID_SET_REMOTE_DEFENCE_jfieldId == IntPtr.Zero)
						MSG_ID_SET_REMOTE_DEFENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SET_REMOTE_DEFENCE", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SET_REMOTE_DEFENCE_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("MSG_ID_SET_REMOTE_RECORD")]
			public static int MsgIdSetRemoteRecord {

				get {
					if (MSG_ID_SET_REMOTE_RECORD_jfieldId == IntPtr.Zero)
						MSG_ID_SET_REMOTE_RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SET_REMOTE_RECORD", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SET_REMOTE_RECORD_jfieldId);
				}
				set {
					if (MSG_ID_SET_REMOTE_RECORD_jfieldId == IntPtr.Zero)
						MSG_ID_SET_REMOTE_RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SET_REMOTE_RECORD", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SET_REMOTE_RECORD_jfieldId, value);
				}
			}

			/// <summary>
			/// This field lacks the MSG_ID_ prefix, yet it is bound exactly like the others: only
			/// the Register string and the two lookup strings tie it to Java.
			/// </summary>
			[global::Android.Runtime.Register ("SET_FISHEYE_INFO")]
			public static int SetFisheyeInfo {

				get {
					if (SET_FISHEYE_INFO_jfieldId == IntPtr.Zero)
						SET_FISHEYE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_FISHEYE_INFO", "I");
					return JNIEnv.GetStaticIntField (class_ref, SET_FISHEYE_INFO_jfieldId);
				}
				set {
					if (SET_FISHEYE_INFO_jfieldId == IntPtr.Zero)
						SET_FISHEYE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_FISHEYE_INFO", "I");
					JNIEnv.SetStaticField (class_ref, SET_FISHEYE_INFO_jfieldId, value);
				}
			}

			[global::Android.Runtime.Register ("SET_PIRLIGHT")]
			public static int SetPirlight {

				get {
					if (SET_PIRLIGHT_jfieldId == IntPtr.Zero)
						SET_PIRLIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_PIRLIGHT", "I");
					return JNIEnv.GetStaticIntField (class_ref, SET_PIRLIGHT_jfieldId);
				}
				set {
					if (SET_PIRLIGHT_jfieldId == IntPtr.Zero)
						SET_PIRLIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_PIRLIGHT", "I");
					JNIEnv.SetStaticField (class_ref, SET_PIRLIGHT_jfieldId, value);
				}
			}

			/// <summary>
			/// The lookup strings here must stay identical to the Register name, including its
			/// spelling, or the getter and setter fail at runtime.
			/// </summary>
			[global::Android.Runtime.Register ("SET_USER_DEFINE_MESG")]
			public static int SetUserDefineMesg {

				get {
					if (SET_USER_DEFINE_MESG_jfieldId == IntPtr.Zero)
						SET_USER_DEFINE_MESG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_USER_DEFINE_MESG", "I");
					return JNIEnv.GetStaticIntField (class_ref, SET_USER_DEFINE_MESG_jfieldId);
				}
				set {
					if (SET_USER_DEFINE_MESG_jfieldId == IntPtr.Zero)
						SET_USER_DEFINE_MESG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_USER_DEFINE_MESG", "I");
					JNIEnv.SetStaticField (class_ref, SET_USER_DEFINE_MESG_jfieldId, value);
				}
			}

			/// <summary>
			/// Every field lookup in MsgSection passes this class reference. FindClass stores the
			/// handle in java_class_handle on the first call and returns that stored handle on
			/// later calls.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/p2p/core/global/P2PConstants$MsgSection", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the Java.Lang.Object base which Java class this binding stands for; it returns
			/// the same cached class reference as class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type paired with ThresholdClass, which lets the base class tell an
			/// instance of exactly MsgSection from one of a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MsgSection); }
			}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes ownership of the given JNI reference.
		/// </summary>
		protected MsgSection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/constructor[@name='P2PConstants.MsgSection' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public MsgSection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passed IntPtr.Zero, so Handle is non-zero here only if the runtime
				// already attached a Java object during construction; returning avoids creating a
				// second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass is created from its own type, so the Java object matches
					// the subclass's Java type rather than plain P2PConstants$MsgSection.
					if (GetType () != typeof (MsgSection)) {
						// StartCreateInstance only allocates the Java object; TransferLocalRef
						// hands its local reference to this wrapper to own before any Java
						// constructor code runs.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance then runs the no-argument "()V" constructor on the
						// object already tied to this wrapper; the return skips the base-class
						// path below.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The "<init>" method ID with signature "()V" is looked up on first
					// construction only and kept in the static id_ctor for later instances.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// As with the subclass path, allocation and the constructor call are split, so
					// Handle is set before the Java constructor executes.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}

		/// <summary>
		/// DoNotGenerateAcw=true means no Android callable wrapper is generated for this type; it
		/// only binds the existing Java class named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("com/p2p/core/global/P2PConstants$P2P_CALL", DoNotGenerateAcw=true)]
		public class P2P_CALL : global::Java.Lang.Object {

			/// <summary>
			/// JNI class reference filled in by the first use of class_ref; IntPtr.Zero until then.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Shared by ThresholdClass and the constructor's method lookup, so the Java class is
			/// resolved at most once per process through java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/p2p/core/global/P2PConstants$P2P_CALL", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (P2P_CALL); }
			}

		/// <summary>
		/// Runtime-only entry point for wrapping an existing Java P2P_CALL object without calling
		/// any Java constructor.
		/// </summary>
		protected P2P_CALL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached "&lt;init&gt;" method ID for P2P_CALL; separate from the id_ctor of the other
			/// classes, since each belongs to a different Java class.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.P2P_CALL']/constructor[@name='P2PConstants.P2P_CALL' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public P2P_CALL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Non-zero only when the runtime already bound a Java object, in which case
				// construction is complete.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclasses take the type-based path, P2P_CALL itself takes the method-ID
					// path; both paths set the handle before the constructor runs.
					if (GetType () != typeof (P2P_CALL)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Resolved lazily against P2P_CALL's own class_ref, not MsgSection's.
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
			/// Holds no JNI-backed fields. Its values are C# const fields, so callers compile in 0
			/// for CallSuccess and 1 for CallPhoneFormatError; the managed values stay 0 and 1
			/// whatever the Java class holds at runtime.
			/// </summary>
			[global::Android.Runtime.Register ("com/p2p/core/global/P2PConstants$P2P_CALL$CALL_RESULT", DoNotGenerateAcw=true)]
			public class CALL_RESULT : global::Java.Lang.Object {

				/// <summary>
				/// <para>supported since: ?</para>
				/// <para>拨号成功. </para>
				/// </summary>
				/// <java-name>
				/// CALL_SUCCESS
				/// </java-name>
				[global::Android.Runtime.Register ("CALL_SUCCESS")]
				public const int CallSuccess = (int) 0;

				/// <summary>
				/// <para>supported since: ?</para>
				/// <para>号码格式错误. </para>
				/// </summary>
				/// <java-name>
				/// CALL_PHONE_FORMAT_ERROR
				/// </java-name>
				[global::Android.Runtime.Register ("CALL_PHONE_FORMAT_ERROR")]
				public const int CallPhoneFormatError = (int) 1;

				/// <summary>
				/// Cache for the nested Java class P2PConstants$P2P_CALL$CALL_RESULT; the $
				/// separators give the JNI name of a nested Java class.
				/// </summary>
				internal static IntPtr java_class_handle;

				/// <summary>
				/// Resolves the CALL_RESULT class once through java_class_handle; the constants
				/// above never use it, only construction and the threshold members do.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/p2p/core/global/P2PConstants$P2P_CALL$CALL_RESULT", ref java_class_handle);
					}
				}

				/// <summary>
				/// Gives the binding base the CALL_RESULT Java class, paired with the managed type
				/// below.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (CALL_RESULT); }
				}

			/// <summary>
			/// Wraps an existing Java CALL_RESULT object; ownership of the reference follows
			/// transfer.
			/// </summary>
			protected CALL_RESULT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached no-argument constructor ID for CALL_RESULT, looked up on the first direct
				/// construction.
				/// </summary>
				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.P2P_CALL.CALL_RESULT']/constructor[@name='P2PConstants.P2P_CALL.CALL_RESULT' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public CALL_RESULT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A Handle already set means the runtime created the Java side; nothing more
					// to do.
					if (Handle != IntPtr.Zero)
						return;

					try {
						// A managed subclass of CALL_RESULT is built from its own type with
						// signature "()V"; only CALL_RESULT itself uses the cached id_ctor.
						if (GetType () != typeof (CALL_RESULT)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "()V"),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "()V");
							return;
						}

						if (id_ctor == IntPtr.Zero)
							id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
						// The new local reference is owned by this wrapper from here on, and
						// FinishCreateInstance then runs the Java constructor on it.
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
					} finally {
					}
				}

			}

		}

		/// <summary>
		/// <para>存放P2P设置相关信息。 </para>
		/// </summary>
		/// <java-name>
		/// com/p2p/core/global/P2PConstants$P2P_SETTING
		/// </java-name>
		[global::Android.Runtime.Register ("com/p2p/core/global/P2PConstants$P2P_SETTING", DoNotGenerateAcw=true)]
		public partial class P2P_SETTING : global::Java.Lang.Object {

			/// <summary>
			/// <para>supported since: ?</para>
			/// <para>学习. </para>
			/// </summary>
			/// <java-name>
			/// DEFENCE_AREA_TYPE_LEARN
			/// </java-name>
			[global::Android.Runtime.Register ("DEFENCE_AREA_TYPE_LEARN")]
			public const int DefenceAreaTypeLearn = (int) 0;

			/// <summary>
			/// <para>supported since: ?</para>
			/// <para>撤防布防. </para>
			/// </summary>
			/// <java-name>
			/// DEFENCE_AREA_TYPE_CLEAR
			/// </java-name>
			[global::Android.Runtime.Register ("DEFENCE_AREA_TYPE_CLEAR")]
			public const int DefenceAreaTypeClear = (int) 1;

			/// <summary>
			/// JNI class reference for P2PConstants$P2P_SETTING, zero until class_ref first runs.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// As in the other nested classes, FindClass caches the handle in java_class_handle, so
			/// repeated constructions do not repeat the class search.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/p2p/core/global/P2PConstants$P2P_SETTING", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the P2P_SETTING Java class to the binding base; the DefenceArea constants do
			/// not depend on it, being compile-time values 0 and 1.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (P2P_SETTING); }
			}

		/// <summary>
		/// Runtime path for wrapping a Java P2P_SETTING object that already exists, without running
		/// its constructor.
		/// </summary>
		protected P2P_SETTING (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached constructor ID for P2P_SETTING, IntPtr.Zero until the first direct
			/// construction.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.P2P_SETTING']/constructor[@name='P2PConstants.P2P_SETTING' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public P2P_SETTING () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returning early keeps a runtime-attached Java object from being replaced by a
				// new one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclasses get a Java object of their own type; only P2P_SETTING itself uses
					// the "<init>" method ID below.
					if (GetType () != typeof (P2P_SETTING)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocation first and construction second, so this wrapper owns the handle
					// before the Java constructor executes.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}

	}
}
