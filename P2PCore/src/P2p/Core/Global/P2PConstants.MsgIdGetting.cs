/*
 * Exposes static int fields of the Java class P2PConstants.MsgSection to C# as static int
 * properties that read and write the Java field through JNI on every access. Each property
 * resolves its field once by calling JNIEnv.GetStaticFieldID with class_ref, the Java field name
 * and the signature "I", and keeps the resulting ID in its own _jfieldId field. The getter and
 * setter of a property share that ID, so whichever runs first does the lookup. No value is held on
 * the C# side, so a read reflects the latest write from either C# or Java. class_ref must refer to
 * a loaded Java class before any accessor runs.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.Global
{
	public partial class P2PConstants : global::Java.Lang.Object {
		public partial class MsgSection : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH']"
			[Register ("MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH")]
			public  static int MsgIdFisheyeSettingAllSensorSwitch {
				// The first access to either accessor resolves the field. Later reads go straight
				// to GetStaticIntField and return the Java field's current value, not a copy kept
				// in C#.
				get {
					// IntPtr.Zero marks the ID as not yet resolved. The read below needs a real
					// ID, so this check must come before it.
					if (MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH_jfieldId);
				}
				set {
					// The setter uses the getter's cached ID. After one get this lookup is
					// skipped, and a set done first spares the next get its lookup.
					if (MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH", "I");
					// C# int and Java int are both 32-bit signed, so the value is stored as given,
					// with no narrowing or widening.
					JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_SETTING_ALL_SENSOR_SWITCH_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_FISHEYE_SETTING_IPC_WORKMODE']"
			[Register ("MSG_ID_FISHEYE_SETTING_IPC_WORKMODE")]
			public  static int MsgIdFisheyeSettingIpcWorkmode {
				// Trace: get, get, set on this property makes one GetStaticFieldID call and three
				// field accesses, because only the first access finds the ID at zero.
				get {
					// If the lookup throws because no int field of this name exists, the
					// assignment never runs and the ID stays zero, so the next access tries again.
					if (MSG_ID_FISHEYE_SETTING_IPC_WORKMODE_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SETTING_IPC_WORKMODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SETTING_IPC_WORKMODE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_SETTING_IPC_WORKMODE_jfieldId);
				}
				set {
					if (MSG_ID_FISHEYE_SETTING_IPC_WORKMODE_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SETTING_IPC_WORKMODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SETTING_IPC_WORKMODE", "I");
					// This writes the Java static field itself, so Java code that later reads
					// MSG_ID_FISHEYE_SETTING_IPC_WORKMODE through the same class sees the new
					// value.
					JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_SETTING_IPC_WORKMODE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE']"
			[Register ("MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE")]
			public  static int MsgIdFisheyeSettingScheduleWorkmode {
				// Each property owns its ID field. Resolving this one leaves every other
				// property's ID at zero until that property is accessed.
				get {
					// The lookup name must match the Java field exactly, as in the Register
					// attribute. A mismatch still compiles and only fails on first access.
					if (MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE_jfieldId);
				}
				set {
					if (MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE", "I");
					// Writing here changes what every later get of
					// MsgIdFisheyeSettingScheduleWorkmode returns, because the getter reads the
					// Java field each time.
					JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_SETTING_SCHEDULE_WORKMODE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE']"
			[Register ("MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE")]
			public  static int MsgIdFisheyeSettingSensorWorkmode {
				// Once the ID is cached, each read is a single JNI call to GetStaticIntField.
				get {
					// In the lookup signature, "I" is JNI's code for a Java int. The field must be
					// declared with that type for the lookup to match.
					if (MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE_jfieldId);
				}
				set {
					if (MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE", "I");
					// A failed lookup throws before this line is reached, so the Java field is
					// left unchanged when the field cannot be found.
					JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_SETTING_SENSOR_WORKMODE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT']"
			[Register ("MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT")]
			public  static int MsgIdFisheyeSettingWorkmodeDefult {
				// The property keeps the Java field's spelling, DEFULT, because the lookup string
				// below must equal the Java field name letter for letter.
				get {
					if (MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT_jfieldId);
				}
				set {
					if (MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT", "I");
					// The cached ID and class_ref select the field, and the value goes straight
					// into the Java class.
					JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_SETTING_WORKMODE_DEFULT_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL']"
			[Register ("MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL")]
			public  static int MsgIdFisheyeSetLowVolTimeinterval {
				// Trace for set-then-get: the set finds a zero ID, resolves it and writes the
				// value. The following get skips the lookup and returns that value unless Java
				// changed it in between.
				get {
					if (MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL_jfieldId);
				}
				set {
					if (MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL", "I");
					// No range check is applied here, so any int the caller gives is stored.
					JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_SET_LOW_VOL_TIMEINTERVAL_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_FISHEYE_SET_SPECIAL_ALARM']"
			[Register ("MSG_ID_FISHEYE_SET_SPECIAL_ALARM")]
			public  static int MsgIdFisheyeSetSpecialAlarm {
				// A read returns whatever the Java field holds, zero included. The getter adds no
				// default or error value of its own.
				get {
					if (MSG_ID_FISHEYE_SET_SPECIAL_ALARM_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SET_SPECIAL_ALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SET_SPECIAL_ALARM", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_SET_SPECIAL_ALARM_jfieldId);
				}
				set {
					// This check and lookup repeat the getter's lines, so a write made before any
					// read still resolves the field first.
					if (MSG_ID_FISHEYE_SET_SPECIAL_ALARM_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SET_SPECIAL_ALARM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SET_SPECIAL_ALARM", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_SET_SPECIAL_ALARM_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_FISHEYE_SHARE_TO_MEMBER']"
			[Register ("MSG_ID_FISHEYE_SHARE_TO_MEMBER")]
			public  static int MsgIdFisheyeShareToMember {
				// Like every property here, this one has no C# backing value. The getter returns
				// whatever GetStaticIntField reads at that moment.
				get {
					if (MSG_ID_FISHEYE_SHARE_TO_MEMBER_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SHARE_TO_MEMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SHARE_TO_MEMBER", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_SHARE_TO_MEMBER_jfieldId);
				}
				set {
					if (MSG_ID_FISHEYE_SHARE_TO_MEMBER_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_SHARE_TO_MEMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_SHARE_TO_MEMBER", "I");
					// After this call the Java field holds the new value until the next write from
					// C# or Java.
					JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_SHARE_TO_MEMBER_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_FISHEYE_TURN_SENSOR']"
			[Register ("MSG_ID_FISHEYE_TURN_SENSOR")]
			public  static int MsgIdFisheyeTurnSensor {
				// The name "MSG_ID_FISHEYE_TURN_SENSOR" and the signature "I" together must
				// describe one static int field of the class behind class_ref.
				get {
					if (MSG_ID_FISHEYE_TURN_SENSOR_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_TURN_SENSOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_TURN_SENSOR", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_TURN_SENSOR_jfieldId);
				}
				set {
					if (MSG_ID_FISHEYE_TURN_SENSOR_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_TURN_SENSOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_TURN_SENSOR", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_TURN_SENSOR_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_FISHEYE_WORKMODE_SCHEDULE']"
			[Register ("MSG_ID_FISHEYE_WORKMODE_SCHEDULE")]
			public  static int MsgIdFisheyeWorkmodeSchedule {
				// If a set of this property runs before any get, the setter resolves the ID, so
				// the first get afterwards performs no lookup.
				get {
					if (MSG_ID_FISHEYE_WORKMODE_SCHEDULE_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_WORKMODE_SCHEDULE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_WORKMODE_SCHEDULE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_WORKMODE_SCHEDULE_jfieldId);
				}
				set {
					if (MSG_ID_FISHEYE_WORKMODE_SCHEDULE_jfieldId == IntPtr.Zero)
						MSG_ID_FISHEYE_WORKMODE_SCHEDULE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_WORKMODE_SCHEDULE", "I");
					// Nothing on the C# side needs updating after this write, because the getter
					// never keeps a value.
					JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_WORKMODE_SCHEDULE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_GETTING_ALARM_BIND_ID']"
			[Register ("MSG_ID_GETTING_ALARM_BIND_ID")]
			public  static int MsgIdGettingAlarmBindId {
				// Both accessors share one cached ID, so whichever runs first decides which Java
				// field both of them use. Their name strings have to stay identical.
				get {
					if (MSG_ID_GETTING_ALARM_BIND_ID_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_ALARM_BIND_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_ALARM_BIND_ID", "I");
					// The Java int comes back as a C# int with no conversion.
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_GETTING_ALARM_BIND_ID_jfieldId);
				}
				set {
					if (MSG_ID_GETTING_ALARM_BIND_ID_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_ALARM_BIND_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_ALARM_BIND_ID", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_GETTING_ALARM_BIND_ID_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_GETTING_ALARM_EMAIL']"
			[Register ("MSG_ID_GETTING_ALARM_EMAIL")]
			public  static int MsgIdGettingAlarmEmail {
				// Each read crosses into the Java VM. Two reads can return different results if
				// anything writes the field between them.
				get {
					if (MSG_ID_GETTING_ALARM_EMAIL_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_ALARM_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_ALARM_EMAIL", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_GETTING_ALARM_EMAIL_jfieldId);
				}
				set {
					// A write made before the first read pays the lookup cost here instead of in
					// the getter.
					if (MSG_ID_GETTING_ALARM_EMAIL_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_ALARM_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_ALARM_EMAIL", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_GETTING_ALARM_EMAIL_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_GETTING_DEFENCEAREA']"
			[Register ("MSG_ID_GETTING_DEFENCEAREA")]
			public  static int MsgIdGettingDefencearea {
				// The lookup runs on the first access, and again only if every earlier lookup
				// failed.
				get {
					if (MSG_ID_GETTING_DEFENCEAREA_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_DEFENCEAREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_DEFENCEAREA", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_GETTING_DEFENCEAREA_jfieldId);
				}
				set {
					if (MSG_ID_GETTING_DEFENCEAREA_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_DEFENCEAREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_DEFENCEAREA", "I");
					// A later get of MsgIdGettingDefencearea returns this value unless the field
					// is changed again.
					JNIEnv.SetStaticField (class_ref, MSG_ID_GETTING_DEFENCEAREA_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_GETTING_DEVICE_TIME']"
			[Register ("MSG_ID_GETTING_DEVICE_TIME")]
			public  static int MsgIdGettingDeviceTime {
				// Every getter in this class follows three steps: test the ID for zero, resolve it
				// by name and "I" if needed, then read through JNI.
				get {
					if (MSG_ID_GETTING_DEVICE_TIME_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_DEVICE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_DEVICE_TIME", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_GETTING_DEVICE_TIME_jfieldId);
				}
				set {
					// Setters mirror those steps and end in SetStaticField instead of a read.
					if (MSG_ID_GETTING_DEVICE_TIME_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_DEVICE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_DEVICE_TIME", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_GETTING_DEVICE_TIME_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_GETTING_NPC_SETTINGS']"
			[Register ("MSG_ID_GETTING_NPC_SETTINGS")]
			public  static int MsgIdGettingNpcSettings {
				// The Register name MSG_ID_GETTING_NPC_SETTINGS and the lookup string are the same
				// text, and both refer to the one Java field this property maps to.
				get {
					if (MSG_ID_GETTING_NPC_SETTINGS_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_NPC_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_NPC_SETTINGS", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_GETTING_NPC_SETTINGS_jfieldId);
				}
				set {
					if (MSG_ID_GETTING_NPC_SETTINGS_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_NPC_SETTINGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_NPC_SETTINGS", "I");
					// Setting this property changes only this Java field. Other properties and
					// their cached IDs are untouched.
					JNIEnv.SetStaticField (class_ref, MSG_ID_GETTING_NPC_SETTINGS_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_GETTING_RECORD_FILE_LIST']"
			[Register ("MSG_ID_GETTING_RECORD_FILE_LIST")]
			public  static int MsgIdGettingRecordFileList {
				// Resolving the ID and reading the field are separate JNI calls, so the first read
				// of this property makes two calls and later reads make one.
				get {
					if (MSG_ID_GETTING_RECORD_FILE_LIST_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_RECORD_FILE_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_RECORD_FILE_LIST", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_GETTING_RECORD_FILE_LIST_jfieldId);
				}
				set {
					if (MSG_ID_GETTING_RECORD_FILE_LIST_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_RECORD_FILE_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_RECORD_FILE_LIST", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_GETTING_RECORD_FILE_LIST_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_GETTING_WIFI_LIST']"
			[Register ("MSG_ID_GETTING_WIFI_LIST")]
			public  static int MsgIdGettingWifiList {
				get {
					if (MSG_ID_GETTING_WIFI_LIST_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_WIFI_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_WIFI_LIST", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_GETTING_WIFI_LIST_jfieldId);
				}
				set {
					if (MSG_ID_GETTING_WIFI_LIST_jfieldId == IntPtr.Zero)
						MSG_ID_GETTING_WIFI_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GETTING_WIFI_LIST", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_GETTING_WIFI_LIST_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_GET_DEFENCE_STATE']"
			[Register ("MSG_ID_GET_DEFENCE_STATE")]
			public  static int MsgIdGetDefenceState {
				// The lookup is by name at runtime, so a Java field that is renamed or retyped
				// shows up as a failure on this property's first access, not at build time.
				get {
					if (MSG_ID_GET_DEFENCE_STATE_jfieldId == IntPtr.Zero)
						MSG_ID_GET_DEFENCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GET_DEFENCE_STATE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_GET_DEFENCE_STATE_jfieldId);
				}
				set {
					if (MSG_ID_GET_DEFENCE_STATE_jfieldId == IntPtr.Zero)
						MSG_ID_GET_DEFENCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GET_DEFENCE_STATE", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_GET_DEFENCE_STATE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_GET_DEVICE_VERSION']"
			[Register ("MSG_ID_GET_DEVICE_VERSION")]
			public  static int MsgIdGetDeviceVersion {
				// Once set, the cached ID is kept. Nothing in these accessors resets it to zero.
				get {
					if (MSG_ID_GET_DEVICE_VERSION_jfieldId == IntPtr.Zero)
						MSG_ID_GET_DEVICE_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GET_DEVICE_VERSION", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_GET_DEVICE_VERSION_jfieldId);
				}
				set {
					if (MSG_ID_GET_DEVICE_VERSION_jfieldId == IntPtr.Zero)
						MSG_ID_GET_DEVICE_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_GET_DEVICE_VERSION", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_GET_DEVICE_VERSION_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_SEND_CUSTOM_CMD']"
			[Register ("MSG_ID_SEND_CUSTOM_CMD")]
			public  static int MsgIdSendCustomCmd {
				// Read path: check the ID, resolve it with class_ref, the name and "I", then call
				// GetStaticIntField with the same class_ref and ID.
				get {
					if (MSG_ID_SEND_CUSTOM_CMD_jfieldId == IntPtr.Zero)
						MSG_ID_SEND_CUSTOM_CMD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SEND_CUSTOM_CMD", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SEND_CUSTOM_CMD_jfieldId);
				}
				set {
					if (MSG_ID_SEND_CUSTOM_CMD_jfieldId == IntPtr.Zero)
						MSG_ID_SEND_CUSTOM_CMD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SEND_CUSTOM_CMD", "I");
					// The write path ends here with the same class_ref and ID the getter uses.
					JNIEnv.SetStaticField (class_ref, MSG_ID_SEND_CUSTOM_CMD_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_SEND_MESSAGE']"
			[Register ("MSG_ID_SEND_MESSAGE")]
			public  static int MsgIdSendMessage {
				// The properties are static, so the cached ID and the Java value are shared by all
				// callers rather than held per instance.
				get {
					if (MSG_ID_SEND_MESSAGE_jfieldId == IntPtr.Zero)
						MSG_ID_SEND_MESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SEND_MESSAGE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SEND_MESSAGE_jfieldId);
				}
				set {
					if (MSG_ID_SEND_MESSAGE_jfieldId == IntPtr.Zero)
						MSG_ID_SEND_MESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SEND_MESSAGE", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SEND_MESSAGE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_SETTING_ALARM_BIND_ID']"
			[Register ("MSG_ID_SETTING_ALARM_BIND_ID")]
			public  static int MsgIdSettingAlarmBindId {
				// The getter and setter of MsgIdSettingAlarmBindId resolve the same name, so
				// either one can set the ID for the other.
				get {
					if (MSG_ID_SETTING_ALARM_BIND_ID_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_ALARM_BIND_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_ALARM_BIND_ID", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_ALARM_BIND_ID_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_ALARM_BIND_ID_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_ALARM_BIND_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_ALARM_BIND_ID", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_ALARM_BIND_ID_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_SETTING_ALARM_EMAIL']"
			[Register ("MSG_ID_SETTING_ALARM_EMAIL")]
			public  static int MsgIdSettingAlarmEmail {
				// A read right after a C# set returns that value unless Java code changed the
				// field in between.
				get {
					if (MSG_ID_SETTING_ALARM_EMAIL_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_ALARM_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_ALARM_EMAIL", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_ALARM_EMAIL_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_ALARM_EMAIL_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_ALARM_EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_ALARM_EMAIL", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_ALARM_EMAIL_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_SETTING_DEFENCEAREA']"
			[Register ("MSG_ID_SETTING_DEFENCEAREA")]
			public  static int MsgIdSettingDefencearea {
				get {
					if (MSG_ID_SETTING_DEFENCEAREA_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_DEFENCEAREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_DEFENCEAREA", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_DEFENCEAREA_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_DEFENCEAREA_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_DEFENCEAREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_DEFENCEAREA", "I");
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_DEFENCEAREA_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']/field[@name='MSG_ID_SETTING_DEVICE_PASSWORD']"
			[Register ("MSG_ID_SETTING_DEVICE_PASSWORD")]
			public  static int MsgIdSettingDevicePassword {
				// The last property follows the same pattern: a lazy ID lookup when the ID is
				// zero, then a direct JNI read or write of the Java int.
				get {
					if (MSG_ID_SETTING_DEVICE_PASSWORD_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_DEVICE_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_DEVICE_PASSWORD", "I");
					return JNIEnv.GetStaticIntField (class_ref, MSG_ID_SETTING_DEVICE_PASSWORD_jfieldId);
				}
				set {
					if (MSG_ID_SETTING_DEVICE_PASSWORD_jfieldId == IntPtr.Zero)
						MSG_ID_SETTING_DEVICE_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_SETTING_DEVICE_PASSWORD", "I");
					// The write goes to the Java field named MSG_ID_SETTING_DEVICE_PASSWORD, and
					// the C# property keeps nothing of the value afterwards.
					JNIEnv.SetStaticField (class_ref, MSG_ID_SETTING_DEVICE_PASSWORD_jfieldId, value);
				}
			}
		}
	}
}
