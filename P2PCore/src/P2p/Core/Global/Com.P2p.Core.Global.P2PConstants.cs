/*
 * Wraps the Java class com/p2p/core/global/P2PConstants and four of its nested classes as .NET
 * types, so that managed code can build them and read their values through JNI. ACK_RET_TYPE,
 * ActivityStatus and HangupCode carry their numbers as C# const fields, which means reading them
 * never crosses into Java. MsgSection exposes Java static int fields as static properties instead,
 * and each get or set reads or writes the live Java value. Every wrapper type resolves its Java
 * class on first use through class_ref and keeps that handle in a static cache. Constructors and
 * field accessors then use the cache to look up, and remember, the JNI IDs they need.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.Global
{
	[Register ("com/p2p/core/global/P2PConstants", DoNotGenerateAcw=true)]
	public partial class P2PConstants : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI class handle for P2PConstants, shared by every instance. It is zero until
		/// class_ref is first read, and it is filled through the ref argument to JNIEnv.FindClass.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNI method ID of the Java no-argument constructor. It is resolved only on the first
		/// direct construction of P2PConstants itself, and zero means it has not been looked up
		/// yet.
		/// </summary>
		private static IntPtr id_ctor;

		/// <summary>
		/// Passes the cached handle by reference on every read, so the class lookup can fill the
		/// cache once and reuse it. Both the constructor and the threshold members depend on this
		/// resolving to the nested-free outer class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/global/P2PConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Report the Java class and the managed type that mark where this binding sits, for use by
		/// the Java.Lang.Object base. The two must name the same class, or calls routed through the
		/// base would target the wrong type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (P2PConstants); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// decides whether this wrapper takes over the incoming JNI reference or leaves it with the
		/// caller.
		/// </summary>
		protected P2PConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public P2PConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so a nonzero handle here means a Java
			// object is already bound to this wrapper. Returning early keeps a second Java
			// instance from being created and replacing the first.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass takes this branch, because the Java object must be created from
			// the runtime type rather than from P2PConstants. For example, new P2PConstants()
			// skips it, but a class derived from P2PConstants creates its instance through
			// GetType() and the "()V" signature, without the cached constructor ID.
			if (GetType () != typeof (P2PConstants)) {
				// StartCreateInstance allocates the object, and SetHandle binds it before
				// FinishCreateInstance runs the Java constructor. Because of this order, the
				// wrapper already holds its handle while the constructor body runs.
				// TransferLocalRef hands the returned local reference to the wrapper.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The constructor ID is looked up lazily and depends on class_ref resolving first.
			// After one successful construction, later constructions reuse the stored ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		/// <summary>
		/// Return codes held as C# consts, which are built into every caller at compile time.
		/// Reading them therefore never touches JNI and never reflects a runtime Java value, unlike
		/// the MsgSection properties.
		/// </summary>
		[Register ("com/p2p/core/global/P2PConstants$ACK_RET_TYPE", DoNotGenerateAcw=true)]
		public class ACK_RET_TYPE : global::Java.Lang.Object
		{
			/// <summary>
			/// Members are ordered by Java name, so the numbers run out of order. Insufficient
			/// permissions is 9996, network error is 9998 and password error is 9999, while
			/// success, declared last, is 9997.
			/// </summary>
			[Register ("ACK_INSUFFICIENT_PERMISSIONS")]
			public const int AckInsufficientPermissions = 9996;
			[Register ("ACK_NET_ERROR")]
			public const int AckNetError = 9998;
			[Register ("ACK_PWD_ERROR")]
			public const int AckPwdError = 9999;
			[Register ("ACK_SUCCESS")]
			public const int AckSuccess = 9997;

			/// <summary>
			/// Each nested type keeps its own class and constructor cache, because the JNI class
			/// P2PConstants$ACK_RET_TYPE is a separate class from the outer P2PConstants, and a
			/// handle for one cannot stand in for the other.
			/// </summary>
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/p2p/core/global/P2PConstants$ACK_RET_TYPE", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (P2PConstants.ACK_RET_TYPE); }
			}

			/// <summary>
			/// Binds to an existing Java object of the nested class, with the same ownership rules
			/// as the outer wrapper's handle constructor.
			/// </summary>
			protected ACK_RET_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public ACK_RET_TYPE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The construction sequence is the same as in the outer class: return early when
				// already bound, create through the runtime type for subclasses, otherwise use the
				// lazily cached constructor ID against this nested class's handle.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (P2PConstants.ACK_RET_TYPE)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
			}
		}

		/// <summary>
		/// <para>Application程序状态--程序退居后台或恢复至前台</para>
		/// </summary>
		[Register ("com/p2p/core/global/P2PConstants$ActivityStatus", DoNotGenerateAcw=true)]
		public class ActivityStatus : global::Java.Lang.Object
		{
			/// <summary>
			/// Only the two values 0 and 1 are defined, and they are consts, so a switch over them
			/// compiles without any JNI access.
			/// </summary>
			[Register ("STATUS_START")]
			public const int StatusStart = 0;
			[Register ("STATUS_STOP")]
			public const int StatusStop = 1;

			/// <summary>
			/// This cache is separate from those of the outer class and of ACK_RET_TYPE, because it
			/// is filled by looking up P2PConstants$ActivityStatus.
			/// </summary>
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/p2p/core/global/P2PConstants$ActivityStatus", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (P2PConstants.ActivityStatus); }
			}

			/// <summary>
			/// Wraps an existing Java ActivityStatus object, and takes over its reference or not
			/// according to transfer.
			/// </summary>
			protected ActivityStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public ActivityStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// A subclass of ActivityStatus is created from its own runtime type, while
				// ActivityStatus itself is created through the cached constructor ID looked up
				// below.
				if (GetType () != typeof (P2PConstants.ActivityStatus)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
			}
		}

		/// <summary>
		/// Sixteen consts, Reson0 through Reson15. Each value equals its numeric suffix, so the
		/// range is 0 to 15 with no gaps.
		/// </summary>
		[Register ("com/p2p/core/global/P2PConstants$HangupCode", DoNotGenerateAcw=true)]
		public class HangupCode : global::Java.Lang.Object
		{
			/// <summary>
			/// The order follows the Java names as strings, so 10 to 15 come right after 1. For
			/// example, Reson10 is 10 and appears before Reson2, which is 2, and a reader should go
			/// by the value, not the position.
			/// </summary>
			[Register ("RESON_0")]
			public const int Reson0 = 0;
			[Register ("RESON_1")]
			public const int Reson1 = 1;
			[Register ("RESON_10")]
			public const int Reson10 = 10;
			[Register ("RESON_11")]
			public const int Reson11 = 11;
			[Register ("RESON_12")]
			public const int Reson12 = 12;
			[Register ("RESON_13")]
			public const int Reson13 = 13;
			[Register ("RESON_14")]
			public const int Reson14 = 14;
			[Register ("RESON_15")]
			public const int Reson15 = 15;
			[Register ("RESON_2")]
			public const int Reson2 = 2;
			[Register ("RESON_3")]
			public const int Reson3 = 3;
			[Register ("RESON_4")]
			public const int Reson4 = 4;
			[Register ("RESON_5")]
			public const int Reson5 = 5;
			[Register ("RESON_6")]
			public const int Reson6 = 6;
			[Register ("RESON_7")]
			public const int Reson7 = 7;
			[Register ("RESON_8")]
			public const int Reson8 = 8;
			[Register ("RESON_9")]
			public const int Reson9 = 9;

			/// <summary>
			/// This cache is filled by looking up P2PConstants$HangupCode and is used only by this
			/// nested wrapper.
			/// </summary>
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/p2p/core/global/P2PConstants$HangupCode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (P2PConstants.HangupCode); }
			}

			/// <summary>
			/// Handle constructor used when an existing Java HangupCode object needs a managed
			/// wrapper. Ownership of the reference follows transfer.
			/// </summary>
			protected HangupCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public HangupCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Same branch as in the other wrappers: a managed subclass creates its Java object
				// from its own runtime type, and HangupCode itself uses the cached constructor ID.
				if (GetType () != typeof (P2PConstants.HangupCode)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
			}
		}

		/// <summary>
		/// <para>Message的Section，修改或者获取是的相关标志值</para>
		/// </summary>
		[Register ("com/p2p/core/global/P2PConstants$MsgSection", DoNotGenerateAcw=true)]
		public partial class MsgSection : global::Java.Lang.Object
		{
			/// <summary>
			/// One cached JNI field ID per Java static int field of MsgSection. Each is zero until
			/// the matching property is first read or written, and after that it is reused for both
			/// get and set.
			/// </summary>
			private static IntPtr CONTROL_CAMERA_jfieldId;
			private static IntPtr GET_FISHEYE_INFO_jfieldId;
			private static IntPtr GET_GPIO_STATUS_jfieldId;
			private static IntPtr GET_PIRLIGHT_jfieldId;
			private static IntPtr GPIO_STATUS_jfieldId;
			private static IntPtr IP_CONFIG_jfieldId;
			private static IntPtr MESG_DELETE_DEVICEALARMID_jfieldId;
			private static IntPtr MESG_GET_ALARM_CENTER_PARAMETER_jfieldId;
			private static IntPtr MESG_GET_AP_IF_WIFI_SETTING_jfieldId;
			private static IntPtr MESG_GET_DEFENCE_AREA_NAME_jfieldId;
			private static IntPtr MESG_GET_DEFENCE_AREA_SWITCH_jfieldId;
			private static IntPtr MESG_GET_DEFENCE_WORK_GROUP_jfieldId;
			private static IntPtr MESG_GET_FTP_CONFIG_INFO_jfieldId;
			private static IntPtr MESG_GET_GPIO_jfieldId;
			private static IntPtr MESG_GET_IRLED_jfieldId;
			private static IntPtr MESG_GET_LAMP_jfieldId;
			private static IntPtr MESG_GET_LANGUEGE_jfieldId;
			private static IntPtr MESG_GET_LED_STATE_jfieldId;
			private static IntPtr MESG_GET_LOCK_jfieldId;
			private static IntPtr MESG_GET_PRESET_MOTOR_POS_jfieldId;
			private static IntPtr MESG_GET_RTSPSTATUS_jfieldId;
			private static IntPtr MESG_GET_SD_CARD_CAPACITY_jfieldId;
			private static IntPtr MESG_GET_VIDEO_COLOR_jfieldId;
			private static IntPtr MESG_GET_VIDEO_QUALITY_jfieldId;
			private static IntPtr MESG_ID_AUTO_SNAPSHOT_SWITCH_jfieldId;
			private static IntPtr MESG_ID_FISHEYE_SET_SENSOR_PREPOINT_jfieldId;
			private static IntPtr MESG_ID_STTING_IR_ALARM_EN_jfieldId;
			private static IntPtr MESG_ID_STTING_PIC_REVERSE_jfieldId;
			private static IntPtr MESG_ID_TYPE_QRCODE_LEARN_CODE_jfieldId;
			private static IntPtr MESG_PRESET_MOTOR_POS_jfieldId;
			private static IntPtr MESG_SD_CARD_FORMAT_jfieldId;
			private static IntPtr MESG_SEND_GROUPMESSAGE_jfieldId;
			private static IntPtr MESG_SET_ALARM_CENTER_PARAMETER_jfieldId;
			private static IntPtr MESG_SET_AP_RESTART_jfieldId;
			private static IntPtr MESG_SET_AP_STA_WIFI_INFO_jfieldId;
			private static IntPtr MESG_SET_DEFENCE_AREA_NAME_jfieldId;
			private static IntPtr MESG_SET_DEFENCE_AREA_SWITCH_jfieldId;
			private static IntPtr MESG_SET_DEFENCE_SWITCH_jfieldId;
			private static IntPtr MESG_SET_DEFENCE_WORK_GROUP_jfieldId;
			private static IntPtr MESG_SET_FTP_CONFIG_INFO_jfieldId;
			private static IntPtr MESG_SET_GPI1_0_jfieldId;
			private static IntPtr MESG_SET_GPIO_jfieldId;
			private static IntPtr MESG_SET_IRLED_jfieldId;
			private static IntPtr MESG_SET_LAMP_jfieldId;
			private static IntPtr MESG_SET_LANGUEGE_jfieldId;
			private static IntPtr MESG_SET_LEDSTATUS_jfieldId;
			private static IntPtr MESG_SET_LED_STATE_jfieldId;
			private static IntPtr MESG_SET_LOCK_jfieldId;
			private static IntPtr MESG_SET_PRESET_MOTOR_POS_jfieldId;
			private static IntPtr MESG_SET_PRE_RECORD_jfieldId;
			private static IntPtr MESG_SET_RECEIVE_DOOBELL_jfieldId;
			private static IntPtr MESG_SET_RTSPSTATUS_jfieldId;
			private static IntPtr MESG_SET_RTSPSTATUS_M3_jfieldId;
			private static IntPtr MESG_SET_RTSP_PASSWORD_jfieldId;
			private static IntPtr MESG_SET_SYSTEM_MESSAGE_INDEX_jfieldId;
			private static IntPtr MESG_SET_VIDEO_COLOR_jfieldId;
			private static IntPtr MESG_SET_VIDEO_QUALITY_jfieldId;
			private static IntPtr MESG_STTING_ID_EXTLINE_ALARM_IN_EN_jfieldId;
			private static IntPtr MESG_STTING_ID_EXTLINE_ALARM_OUT_EN_jfieldId;
			private static IntPtr MESG_STTING_ID_GUEST_PASSWD_jfieldId;
			private static IntPtr MESG_STTING_ID_SECUPGDEV_jfieldId;
			private static IntPtr MESG_STTING_ID_TIMEZONE_jfieldId;
			private static IntPtr MESG_TYPE_GET_FOCUS_ZOOM_jfieldId;
			private static IntPtr MESG_TYPE_GET_LAN_IPC_LIST_jfieldId;
			private static IntPtr MESG_TYPE_GET_NVRINFO_jfieldId;
			private static IntPtr MESG_TYPE_SET_AP_MODE_CHANGE_jfieldId;
			private static IntPtr MESG_TYPE_SET_FOCUS_ZOOM_jfieldId;
			private static IntPtr MESG_TYPE_SET_ZOOM_jfieldId;
			private static IntPtr MSG_ID_CANCEL_DEVICE_UPDATE_jfieldId;
			private static IntPtr MSG_ID_CHECK_DEVICE_PASSWORD_jfieldId;
			private static IntPtr MSG_ID_CHECK_DEVICE_UPDATE_jfieldId;
			private static IntPtr MSG_ID_CLEAR_DEFENCE_GROUP_jfieldId;
			private static IntPtr MSG_ID_DO_DEVICE_UPDATE_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_ADMIN_DELETE_ONE_MEMBER_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_CHANGE_CONTROLER_NAME_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_CHANGE_SENSOR_NAME_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_DELETE_DEV_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_DELETE_ONE_CONTROLER_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_DELETE_ONE_SENSOR_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_DELETE_SCHEDULE_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_GET_ALL_SENSOR_SWITCH_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_GET_CURRENTWORKMODE_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_GET_LAMP_STATE_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_GET_LOW_VOL_TIMEINTERVAL_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_GET_MEMBER_LIST_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_GET_SENSORWORKMODE_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_GOT_SHARE_MESG_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_INTO_LEARN_STATE_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_KEEP_CLIENT_STATE_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_SETTING_IPC_WORKMODE_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_SET_SPECIAL_ALARM_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_SHARE_TO_MEMBER_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_TURN_SENSOR_jfieldId;
			private static IntPtr MSG_ID_FISHEYE_WORKMODE_SCHEDULE_jfieldId;
			private static IntPtr MSG_ID_GETTING_ALARM_BIND_ID_jfieldId;
			private static IntPtr MSG_ID_GETTING_ALARM_EMAIL_jfieldId;
			private static IntPtr MSG_ID_GETTING_DEFENCEAREA_jfieldId;
			private static IntPtr MSG_ID_GETTING_DEVICE_TIME_jfieldId;
			private static IntPtr MSG_ID_GETTING_NPC_SETTINGS_jfieldId;
			private static IntPtr MSG_ID_GETTING_RECORD_FILE_LIST_jfieldId;
			private static IntPtr MSG_ID_GETTING_WIFI_LIST_jfieldId;
			private static IntPtr MSG_ID_GET_DEFENCE_STATE_jfieldId;
			private static IntPtr MSG_ID_GET_DEVICE_VERSION_jfieldId;
			private static IntPtr MSG_ID_SEND_CUSTOM_CMD_jfieldId;
			private static IntPtr MSG_ID_SEND_MESSAGE_jfieldId;
			private static IntPtr MSG_ID_SETTING_ALARM_BIND_ID_jfieldId;
			private static IntPtr MSG_ID_SETTING_ALARM_EMAIL_jfieldId;
			private static IntPtr MSG_ID_SETTING_DEFENCEAREA_jfieldId;
			private static IntPtr MSG_ID_SETTING_DEVICE_PASSWORD_jfieldId;
			private static IntPtr MSG_ID_SETTING_DEVICE_TIME_jfieldId;
			private static IntPtr MSG_ID_SETTING_INIT_PASSWORD_jfieldId;
			private static IntPtr MSG_ID_SETTING_NPC_SETTINGS_BUZZER_jfieldId;
			private static IntPtr MSG_ID_SETTING_NPC_SETTINGS_MOTION_jfieldId;
			private static IntPtr MSG_ID_SETTING_NPC_SETTINGS_MOTION_SENS_jfieldId;
			private static IntPtr MSG_ID_SETTING_NPC_SETTINGS_NET_TYPE_jfieldId;
			private static IntPtr MSG_ID_SETTING_NPC_SETTINGS_RECORD_PLAN_TIME_jfieldId;
			private static IntPtr MSG_ID_SETTING_NPC_SETTINGS_RECORD_TIME_jfieldId;
			private static IntPtr MSG_ID_SETTING_NPC_SETTINGS_RECORD_TYPE_jfieldId;
			private static IntPtr MSG_ID_SETTING_NPC_SETTINGS_VIDEO_FORMAT_jfieldId;
			private static IntPtr MSG_ID_SETTING_NPC_SETTINGS_VIDEO_VOLUME_jfieldId;
			private static IntPtr MSG_ID_SETTING_WIFI_jfieldId;
			private static IntPtr MSG_ID_SET_REMOTE_DEFENCE_jfieldId;
			private static IntPtr MSG_ID_SET_REMOTE_RECORD_jfieldId;
			private static IntPtr SET_FISHEYE_INFO_jfieldId;
			private static IntPtr SET_PIRLIGHT_jfieldId;
			private static IntPtr SET_USER_DEFINE_MESG_jfieldId;
			/// <summary>
			/// The MsgSection class cache that every field lookup and field access below depends
			/// on. It is resolved on the first access to any property.
			/// </summary>
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='CONTROL_CAMERA']"
			[Register ("CONTROL_CAMERA")]
			public static int ControlCamera {
				// The getter resolves the field ID with the JNI type signature "I" (int) and then
				// reads the current Java static value on every call. The value itself is never
				// cached, so a change made from Java or through the setter shows up on the next
				// read.
				get {
					if (CONTROL_CAMERA_jfieldId == IntPtr.Zero)
						CONTROL_CAMERA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTROL_CAMERA", "I");
					return JNIEnv.GetStaticIntField (class_ref, CONTROL_CAMERA_jfieldId);
				}
				// The setter shares the ID cache with the getter, so either one can resolve the ID
				// first. Writing changes the Java static field itself, and any Java code that
				// reads CONTROL_CAMERA afterwards sees the new number.
				set {
					if (CONTROL_CAMERA_jfieldId == IntPtr.Zero)
						CONTROL_CAMERA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTROL_CAMERA", "I");
					try {
						JNIEnv.SetStaticField (class_ref, CONTROL_CAMERA_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='GET_FISHEYE_INFO']"
			[Register ("GET_FISHEYE_INFO")]
			public static int GetFisheyeInfo {
				// If GetStaticFieldID throws, for example because no int field with this name
				// exists, the assignment never happens and the cached ID stays zero. The next get
				// or set then repeats the lookup.
				get {
					if (GET_FISHEYE_INFO_jfieldId == IntPtr.Zero)
						GET_FISHEYE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_FISHEYE_INFO", "I");
					return JNIEnv.GetStaticIntField (class_ref, GET_FISHEYE_INFO_jfieldId);
				}
				// A write here and a following read of GetFisheyeInfo go to the same Java field.
				// Storing 7 and then reading returns 7, unless Java code changes the field in
				// between.
				set {
					if (GET_FISHEYE_INFO_jfieldId == IntPtr.Zero)
						GET_FISHEYE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_FISHEYE_INFO", "I");
					try {
						JNIEnv.SetStaticField (class_ref, GET_FISHEYE_INFO_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='GET_GPIO_STATUS']"
			[Register ("GET_GPIO_STATUS")]
			public static int GetGpioStatus {
				// Like every MsgSection property, this one takes the Java field name from a
				// literal, and that literal must match the name in the cache test and in the
				// lookup exactly. If a name is misspelled in only one of those places, the lookup
				// is made for a field that does not exist.
				get {
					if (GET_GPIO_STATUS_jfieldId == IntPtr.Zero)
						GET_GPIO_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_GPIO_STATUS", "I");
					return JNIEnv.GetStaticIntField (class_ref, GET_GPIO_STATUS_jfieldId);
				}
				set {
					if (GET_GPIO_STATUS_jfieldId == IntPtr.Zero)
						GET_GPIO_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_GPIO_STATUS", "I");
					try {
						JNIEnv.SetStaticField (class_ref, GET_GPIO_STATUS_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='GET_PIRLIGHT']"
			[Register ("GET_PIRLIGHT")]
			public static int GetPirlight {
				// The lookup checks the type as well as the name: signature "I" only matches a
				// Java int field, so a field of another type under this name would not be found.
				get {
					if (GET_PIRLIGHT_jfieldId == IntPtr.Zero)
						GET_PIRLIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_PIRLIGHT", "I");
					return JNIEnv.GetStaticIntField (class_ref, GET_PIRLIGHT_jfieldId);
				}
				set {
					if (GET_PIRLIGHT_jfieldId == IntPtr.Zero)
						GET_PIRLIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET_PIRLIGHT", "I");
					try {
						JNIEnv.SetStaticField (class_ref, GET_PIRLIGHT_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='GPIO_STATUS']"
			[Register ("GPIO_STATUS")]
			public static int GpioStatus {
				// The Java field is GPIO_STATUS, which is separate from GET_GPIO_STATUS above.
				// Each has its own ID cache and holds its own value.
				get {
					if (GPIO_STATUS_jfieldId == IntPtr.Zero)
						GPIO_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPIO_STATUS", "I");
					return JNIEnv.GetStaticIntField (class_ref, GPIO_STATUS_jfieldId);
				}
				set {
					if (GPIO_STATUS_jfieldId == IntPtr.Zero)
						GPIO_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPIO_STATUS", "I");
					try {
						JNIEnv.SetStaticField (class_ref, GPIO_STATUS_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='IP_CONFIG']"
			[Register ("IP_CONFIG")]
			public static int IpConfig {
				// Every read is a JNI call. A caller that needs the same value many times can read
				// it once into a local, but it then misses later changes made on the Java side.
				get {
					if (IP_CONFIG_jfieldId == IntPtr.Zero)
						IP_CONFIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IP_CONFIG", "I");
					return JNIEnv.GetStaticIntField (class_ref, IP_CONFIG_jfieldId);
				}
				set {
					if (IP_CONFIG_jfieldId == IntPtr.Zero)
						IP_CONFIG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IP_CONFIG", "I");
					try {
						JNIEnv.SetStaticField (class_ref, IP_CONFIG_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MESG_DELETE_DEVICEALARMID']"
			[Register ("MESG_DELETE_DEVICEALARMID")]
			public static int MesgDeleteDevicealarmid {
				// The Java name MESG_DELETE_DEVICEALARMID is written as one word, so the property
				// name keeps "Devicealarmid" as a single lowercase run after its first letter.
				get {
					if (MESG_DELETE_DEVICEALARMID_jfieldId == IntPtr.Zero)
						MESG_DELETE_DEVICEALARMID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_DELETE_DEVICEALARMID", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_DELETE_DEVICEALARMID_jfieldId);
				}
				set {
					if (MESG_DELETE_DEVICEALARMID_jfieldId == IntPtr.Zero)
						MESG_DELETE_DEVICEALARMID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_DELETE_DEVICEALARMID", "I");
					try {
						JNIEnv.SetStaticField (class_ref, MESG_DELETE_DEVICEALARMID_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MESG_GET_ALARM_CENTER_PARAMETER']"
			[Register ("MESG_GET_ALARM_CENTER_PARAMETER")]
			public static int MesgGetAlarmCenterParameter {
				// The lazy lookup needs class_ref to resolve. Reading this property for the first
				// time triggers the MsgSection class lookup too, if no earlier access has already
				// done so.
				get {
					if (MESG_GET_ALARM_CENTER_PARAMETER_jfieldId == IntPtr.Zero)
						MESG_GET_ALARM_CENTER_PARAMETER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_ALARM_CENTER_PARAMETER", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_ALARM_CENTER_PARAMETER_jfieldId);
				}
				set {
					if (MESG_GET_ALARM_CENTER_PARAMETER_jfieldId == IntPtr.Zero)
						MESG_GET_ALARM_CENTER_PARAMETER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_ALARM_CENTER_PARAMETER", "I");
					try {
						JNIEnv.SetStaticField (class_ref, MESG_GET_ALARM_CENTER_PARAMETER_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MESG_GET_AP_IF_WIFI_SETTING']"
			[Register ("MESG_GET_AP_IF_WIFI_SETTING")]
			public static int MesgGetApIfWifiSetting {
				// The getter returns whatever int the Java static field holds when it is called.
				// Nothing here checks or limits the range, so any 32-bit value a setter stores is
				// returned unchanged.
				get {
					if (MESG_GET_AP_IF_WIFI_SETTING_jfieldId == IntPtr.Zero)
						MESG_GET_AP_IF_WIFI_SETTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_AP_IF_WIFI_SETTING", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_AP_IF_WIFI_SETTING_jfieldId);
				}
				set {
					if (MESG_GET_AP_IF_WIFI_SETTING_jfieldId == IntPtr.Zero)
						MESG_GET_AP_IF_WIFI_SETTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_AP_IF_WIFI_SETTING", "I");
					try {
						JNIEnv.SetStaticField (class_ref, MESG_GET_AP_IF_WIFI_SETTING_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MESG_GET_DEFENCE_AREA_NAME']"
			[Register ("MESG_GET_DEFENCE_AREA_NAME")]
			public static int MesgGetDefenceAreaName {
				// Field ID and class handle are both static, so every caller in the process shares
				// one lookup. Once resolved, the ID stays in use for the life of the process.
				get {
					if (MESG_GET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
						MESG_GET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_DEFENCE_AREA_NAME", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_DEFENCE_AREA_NAME_jfieldId);
				}
				// Writing assigns the Java static field directly, which changes the value for
				// every Java and managed reader of MESG_GET_DEFENCE_AREA_NAME, not just for this
				// caller.
				set {
					if (MESG_GET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
						MESG_GET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_DEFENCE_AREA_NAME", "I");
					try {
						JNIEnv.SetStaticField (class_ref, MESG_GET_DEFENCE_AREA_NAME_jfieldId, value);
					} finally {
					}
				}
			}
		}
	}
}
