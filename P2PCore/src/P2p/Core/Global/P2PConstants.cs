/*
 * Exposes the static int fields of the Java nested class MsgSection, inside P2PConstants, to C# as
 * read-write static properties through the Android JNI bridge. Each property has its own cached
 * field ID. The first get or set on that property looks up the ID by Java field name and the "I"
 * (int) signature against class_ref, and later calls reuse it. Getters read the current value from
 * the Java class each time rather than keeping a C# copy, and setters write straight into the Java
 * static. No property depends on another, so they can be used in any order.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.P2p.Core.Global
{
	public partial class P2PConstants : global::Java.Lang.Object
	{
		public partial class MsgSection : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_DEFENCE_AREA_SWITCH']"
			[Register ("MESG_GET_DEFENCE_AREA_SWITCH")]
			public static int MesgGetDefenceAreaSwitch {
				// The first call gets its result in two JNI steps: it resolves the field ID, then
				// reads the value. Every later call needs only the read.
				get {
					// IntPtr.Zero means the ID is not resolved yet. This check keeps the
					// name-based lookup to the first access instead of repeating it on every read.
					if (MESG_GET_DEFENCE_AREA_SWITCH_jfieldId == IntPtr.Zero)
						MESG_GET_DEFENCE_AREA_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_DEFENCE_AREA_SWITCH", "I");
					// The value is read fresh on each call, so a value stored earlier through the
					// setter shows up here.
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_DEFENCE_AREA_SWITCH_jfieldId);
				}
				// The setter shares the getter's cached ID field. Whichever accessor runs first
				// does the lookup, and the other reuses the result.
				set {
					// If GetStaticFieldID throws, the assignment never happens and the cache stays
					// at zero. The next access then tries the lookup again.
					if (MESG_GET_DEFENCE_AREA_SWITCH_jfieldId == IntPtr.Zero)
						MESG_GET_DEFENCE_AREA_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_DEFENCE_AREA_SWITCH", "I");
					// The int overload of SetStaticField matches the "I" signature used to resolve
					// the ID. No range check is done here, so any int, negative or zero included,
					// is stored as given.
					JNIEnv.SetStaticField (class_ref, MESG_GET_DEFENCE_AREA_SWITCH_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_DEFENCE_WORK_GROUP']"
			[Register ("MESG_GET_DEFENCE_WORK_GROUP")]
			public static int MesgGetDefenceWorkGroup {
				// For example, the first read finds the cache at IntPtr.Zero, resolves
				// "MESG_GET_DEFENCE_WORK_GROUP", stores the ID and then reads. A second read finds
				// a nonzero ID and goes straight to GetStaticIntField.
				get {
					if (MESG_GET_DEFENCE_WORK_GROUP_jfieldId == IntPtr.Zero)
						MESG_GET_DEFENCE_WORK_GROUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_DEFENCE_WORK_GROUP", "I");
					// This ID belongs only to MESG_GET_DEFENCE_WORK_GROUP. Passing another
					// property's cached ID here would read a different Java field.
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_DEFENCE_WORK_GROUP_jfieldId);
				}
				set {
					if (MESG_GET_DEFENCE_WORK_GROUP_jfieldId == IntPtr.Zero)
						MESG_GET_DEFENCE_WORK_GROUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_DEFENCE_WORK_GROUP", "I");
					// After this write, the getter above returns the new value, because both
					// accessors reach the same Java static through the same ID.
					JNIEnv.SetStaticField (class_ref, MESG_GET_DEFENCE_WORK_GROUP_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_FTP_CONFIG_INFO']"
			[Register ("MESG_GET_FTP_CONFIG_INFO")]
			public static int MesgGetFtpConfigInfo {
				// The string passed to the lookup must match the Java field name exactly,
				// including case. The C# property name is only the managed alias; the Register
				// attribute carries the Java name.
				get {
					if (MESG_GET_FTP_CONFIG_INFO_jfieldId == IntPtr.Zero)
						MESG_GET_FTP_CONFIG_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_FTP_CONFIG_INFO", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_FTP_CONFIG_INFO_jfieldId);
				}
				set {
					if (MESG_GET_FTP_CONFIG_INFO_jfieldId == IntPtr.Zero)
						MESG_GET_FTP_CONFIG_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_FTP_CONFIG_INFO", "I");
					// The value goes into the Java class itself, so there is no managed backing
					// store for this property to keep in sync.
					JNIEnv.SetStaticField (class_ref, MESG_GET_FTP_CONFIG_INFO_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_GPIO']"
			[Register ("MESG_GET_GPIO")]
			public static int MesgGetGpio {
				// No managed field holds this value, so each get is a call into the JVM. Callers
				// that read it in a tight loop pay that cost on every pass.
				get {
					if (MESG_GET_GPIO_jfieldId == IntPtr.Zero)
						MESG_GET_GPIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_GPIO", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_GPIO_jfieldId);
				}
				set {
					if (MESG_GET_GPIO_jfieldId == IntPtr.Zero)
						MESG_GET_GPIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_GPIO", "I");
					// After this write, every later read of MESG_GET_GPIO through this class sees
					// the new int instead of the one the Java class started with.
					JNIEnv.SetStaticField (class_ref, MESG_GET_GPIO_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_IRLED']"
			[Register ("MESG_GET_IRLED")]
			public static int MesgGetIrled {
				get {
					// The check and the assignment are not locked. Two threads that arrive at once
					// can each run the lookup and each store the ID they got.
					if (MESG_GET_IRLED_jfieldId == IntPtr.Zero)
						MESG_GET_IRLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_IRLED", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_IRLED_jfieldId);
				}
				set {
					if (MESG_GET_IRLED_jfieldId == IntPtr.Zero)
						MESG_GET_IRLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_IRLED", "I");
					// The setter takes the same path as the getter, a lazy ID lookup followed by
					// one JNI call. The only difference is the direction the value travels.
					JNIEnv.SetStaticField (class_ref, MESG_GET_IRLED_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_LAMP']"
			[Register ("MESG_GET_LAMP")]
			public static int MesgGetLamp {
				get {
					// class_ref names the Java class that owns the field. The ID is used together
					// with that same class_ref in the read and write calls below.
					if (MESG_GET_LAMP_jfieldId == IntPtr.Zero)
						MESG_GET_LAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_LAMP", "I");
					// Java's int is 32 bits, like C# int, so the value comes back with no widening
					// or truncation.
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_LAMP_jfieldId);
				}
				set {
					if (MESG_GET_LAMP_jfieldId == IntPtr.Zero)
						MESG_GET_LAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_LAMP", "I");
					JNIEnv.SetStaticField (class_ref, MESG_GET_LAMP_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_LANGUEGE']"
			[Register ("MESG_GET_LANGUEGE")]
			public static int MesgGetLanguege {
				get {
					// The "I" signature makes the lookup expect a Java int field. A field of
					// another type under this name would not resolve with this signature.
					if (MESG_GET_LANGUEGE_jfieldId == IntPtr.Zero)
						MESG_GET_LANGUEGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_LANGUEGE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_LANGUEGE_jfieldId);
				}
				set {
					if (MESG_GET_LANGUEGE_jfieldId == IntPtr.Zero)
						MESG_GET_LANGUEGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_LANGUEGE", "I");
					// The assignment is not checked against any set of known values. Whatever int
					// the caller supplies becomes the new content of MESG_GET_LANGUEGE.
					JNIEnv.SetStaticField (class_ref, MESG_GET_LANGUEGE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_LED_STATE']"
			[Register ("MESG_GET_LED_STATE")]
			public static int MesgGetLedState {
				get {
					// Each MsgSection property follows the same get pattern: check its own cache,
					// resolve once by name if needed, then read the static int.
					if (MESG_GET_LED_STATE_jfieldId == IntPtr.Zero)
						MESG_GET_LED_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_LED_STATE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_LED_STATE_jfieldId);
				}
				set {
					if (MESG_GET_LED_STATE_jfieldId == IntPtr.Zero)
						MESG_GET_LED_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_LED_STATE", "I");
					// The write touches only MESG_GET_LED_STATE; the other static fields of the
					// class keep their values.
					JNIEnv.SetStaticField (class_ref, MESG_GET_LED_STATE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_LOCK']"
			[Register ("MESG_GET_LOCK")]
			public static int MesgGetLock {
				get {
					// Once set, the cached ID is never reset to zero in this class, so the lookup
					// runs at most once per successful resolution.
					if (MESG_GET_LOCK_jfieldId == IntPtr.Zero)
						MESG_GET_LOCK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_LOCK", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_LOCK_jfieldId);
				}
				set {
					if (MESG_GET_LOCK_jfieldId == IntPtr.Zero)
						MESG_GET_LOCK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_LOCK", "I");
					// This setter does not read the old value first. It overwrites the field in a
					// single JNI call and returns nothing.
					JNIEnv.SetStaticField (class_ref, MESG_GET_LOCK_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_PRESET_MOTOR_POS']"
			[Register ("MESG_GET_PRESET_MOTOR_POS")]
			public static int MesgGetPresetMotorPos {
				get {
					// MESG_GET_PRESET_MOTOR_POS and MESG_PRESET_MOTOR_POS are separate Java
					// fields, each with its own cached ID. Reading one never resolves or reads the
					// other.
					if (MESG_GET_PRESET_MOTOR_POS_jfieldId == IntPtr.Zero)
						MESG_GET_PRESET_MOTOR_POS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_PRESET_MOTOR_POS", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_PRESET_MOTOR_POS_jfieldId);
				}
				set {
					if (MESG_GET_PRESET_MOTOR_POS_jfieldId == IntPtr.Zero)
						MESG_GET_PRESET_MOTOR_POS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_PRESET_MOTOR_POS", "I");
					// Writing here changes only the GET variant; MesgPresetMotorPos keeps its own
					// value.
					JNIEnv.SetStaticField (class_ref, MESG_GET_PRESET_MOTOR_POS_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_RTSPSTATUS']"
			[Register ("MESG_GET_RTSPSTATUS")]
			public static int MesgGetRtspstatus {
				get {
					// The getter's output depends only on the Java static at the moment of the
					// call. No argument or other property affects it.
					if (MESG_GET_RTSPSTATUS_jfieldId == IntPtr.Zero)
						MESG_GET_RTSPSTATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_RTSPSTATUS", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_RTSPSTATUS_jfieldId);
				}
				set {
					if (MESG_GET_RTSPSTATUS_jfieldId == IntPtr.Zero)
						MESG_GET_RTSPSTATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_RTSPSTATUS", "I");
					// If the Java class cannot be written through this ID, the failure surfaces
					// from this JNI call and not from the lookup above.
					JNIEnv.SetStaticField (class_ref, MESG_GET_RTSPSTATUS_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_SD_CARD_CAPACITY']"
			[Register ("MESG_GET_SD_CARD_CAPACITY")]
			public static int MesgGetSdCardCapacity {
				get {
					// The first access to this property, whether a get or a set, is where a
					// missing Java field would show up. Later accesses skip the lookup.
					if (MESG_GET_SD_CARD_CAPACITY_jfieldId == IntPtr.Zero)
						MESG_GET_SD_CARD_CAPACITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_SD_CARD_CAPACITY", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_SD_CARD_CAPACITY_jfieldId);
				}
				set {
					if (MESG_GET_SD_CARD_CAPACITY_jfieldId == IntPtr.Zero)
						MESG_GET_SD_CARD_CAPACITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_SD_CARD_CAPACITY", "I");
					// Setting and then getting with no other writer in between returns the same
					// int. For example, assigning 7 makes the next get return 7.
					JNIEnv.SetStaticField (class_ref, MESG_GET_SD_CARD_CAPACITY_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_VIDEO_COLOR']"
			[Register ("MESG_GET_VIDEO_COLOR")]
			public static int MesgGetVideoColor {
				get {
					// The lookup uses the field name string, not the Register attribute. The two
					// happen to carry the same text, and renaming one would not rename the other.
					if (MESG_GET_VIDEO_COLOR_jfieldId == IntPtr.Zero)
						MESG_GET_VIDEO_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_VIDEO_COLOR", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_VIDEO_COLOR_jfieldId);
				}
				set {
					if (MESG_GET_VIDEO_COLOR_jfieldId == IntPtr.Zero)
						MESG_GET_VIDEO_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_VIDEO_COLOR", "I");
					// The written value is not cached in C#, so a later change made on the Java
					// side is what the next get sees.
					JNIEnv.SetStaticField (class_ref, MESG_GET_VIDEO_COLOR_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_GET_VIDEO_QUALITY']"
			[Register ("MESG_GET_VIDEO_QUALITY")]
			public static int MesgGetVideoQuality {
				get {
					// Reading a static field needs no Java instance, which is why only class_ref
					// and the ID are passed and no object handle.
					if (MESG_GET_VIDEO_QUALITY_jfieldId == IntPtr.Zero)
						MESG_GET_VIDEO_QUALITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_VIDEO_QUALITY", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_GET_VIDEO_QUALITY_jfieldId);
				}
				set {
					if (MESG_GET_VIDEO_QUALITY_jfieldId == IntPtr.Zero)
						MESG_GET_VIDEO_QUALITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_GET_VIDEO_QUALITY", "I");
					// Like every setter here, this one returns nothing to confirm that the write
					// took effect.
					JNIEnv.SetStaticField (class_ref, MESG_GET_VIDEO_QUALITY_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_ID_AUTO_SNAPSHOT_SWITCH']"
			[Register ("MESG_ID_AUTO_SNAPSHOT_SWITCH")]
			public static int MesgIdAutoSnapshotSwitch {
				get {
					// The lazy lookup means simply loading this C# type causes no JNI work. The
					// cost arrives only when MesgIdAutoSnapshotSwitch is first touched.
					if (MESG_ID_AUTO_SNAPSHOT_SWITCH_jfieldId == IntPtr.Zero)
						MESG_ID_AUTO_SNAPSHOT_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_ID_AUTO_SNAPSHOT_SWITCH", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_ID_AUTO_SNAPSHOT_SWITCH_jfieldId);
				}
				set {
					if (MESG_ID_AUTO_SNAPSHOT_SWITCH_jfieldId == IntPtr.Zero)
						MESG_ID_AUTO_SNAPSHOT_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_ID_AUTO_SNAPSHOT_SWITCH", "I");
					// Getter and setter both re-check the shared cache, so a set before any get
					// still resolves the ID first.
					JNIEnv.SetStaticField (class_ref, MESG_ID_AUTO_SNAPSHOT_SWITCH_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_ID_FISHEYE_SET_SENSOR_PREPOINT']"
			[Register ("MESG_ID_FISHEYE_SET_SENSOR_PREPOINT")]
			public static int MesgIdFisheyeSetSensorPrepoint {
				get {
					// This long Java name must be spelled the same way in both lookups of this
					// property, the get one and the set one. A difference would make one accessor
					// fail while the other works.
					if (MESG_ID_FISHEYE_SET_SENSOR_PREPOINT_jfieldId == IntPtr.Zero)
						MESG_ID_FISHEYE_SET_SENSOR_PREPOINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_ID_FISHEYE_SET_SENSOR_PREPOINT", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_ID_FISHEYE_SET_SENSOR_PREPOINT_jfieldId);
				}
				set {
					if (MESG_ID_FISHEYE_SET_SENSOR_PREPOINT_jfieldId == IntPtr.Zero)
						MESG_ID_FISHEYE_SET_SENSOR_PREPOINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_ID_FISHEYE_SET_SENSOR_PREPOINT", "I");
					// The write targets MESG_ID_FISHEYE_SET_SENSOR_PREPOINT only, through the ID
					// cached for it.
					JNIEnv.SetStaticField (class_ref, MESG_ID_FISHEYE_SET_SENSOR_PREPOINT_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_ID_STTING_IR_ALARM_EN']"
			[Register ("MESG_ID_STTING_IR_ALARM_EN")]
			public static int MesgIdSttingIrAlarmEn {
				get {
					// The field name is used exactly as written in the string; the lookup does no
					// correction or partial matching.
					if (MESG_ID_STTING_IR_ALARM_EN_jfieldId == IntPtr.Zero)
						MESG_ID_STTING_IR_ALARM_EN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_ID_STTING_IR_ALARM_EN", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_ID_STTING_IR_ALARM_EN_jfieldId);
				}
				set {
					if (MESG_ID_STTING_IR_ALARM_EN_jfieldId == IntPtr.Zero)
						MESG_ID_STTING_IR_ALARM_EN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_ID_STTING_IR_ALARM_EN", "I");
					// Whatever int the caller assigns is stored unchanged in
					// MESG_ID_STTING_IR_ALARM_EN.
					JNIEnv.SetStaticField (class_ref, MESG_ID_STTING_IR_ALARM_EN_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_ID_STTING_PIC_REVERSE']"
			[Register ("MESG_ID_STTING_PIC_REVERSE")]
			public static int MesgIdSttingPicReverse {
				get {
					// The get resolves MESG_ID_STTING_PIC_REVERSE by name once, then reads it
					// directly through the cached ID.
					if (MESG_ID_STTING_PIC_REVERSE_jfieldId == IntPtr.Zero)
						MESG_ID_STTING_PIC_REVERSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_ID_STTING_PIC_REVERSE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_ID_STTING_PIC_REVERSE_jfieldId);
				}
				set {
					if (MESG_ID_STTING_PIC_REVERSE_jfieldId == IntPtr.Zero)
						MESG_ID_STTING_PIC_REVERSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_ID_STTING_PIC_REVERSE", "I");
					JNIEnv.SetStaticField (class_ref, MESG_ID_STTING_PIC_REVERSE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_ID_TYPE_QRCODE_LEARN_CODE']"
			[Register ("MESG_ID_TYPE_QRCODE_LEARN_CODE")]
			public static int MesgIdTypeQrcodeLearnCode {
				get {
					// A read here never changes the Java field. Only the setter below writes it.
					if (MESG_ID_TYPE_QRCODE_LEARN_CODE_jfieldId == IntPtr.Zero)
						MESG_ID_TYPE_QRCODE_LEARN_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_ID_TYPE_QRCODE_LEARN_CODE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_ID_TYPE_QRCODE_LEARN_CODE_jfieldId);
				}
				set {
					if (MESG_ID_TYPE_QRCODE_LEARN_CODE_jfieldId == IntPtr.Zero)
						MESG_ID_TYPE_QRCODE_LEARN_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_ID_TYPE_QRCODE_LEARN_CODE", "I");
					// Setting writes the given int into MESG_ID_TYPE_QRCODE_LEARN_CODE through
					// this property's own cached ID.
					JNIEnv.SetStaticField (class_ref, MESG_ID_TYPE_QRCODE_LEARN_CODE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_PRESET_MOTOR_POS']"
			[Register ("MESG_PRESET_MOTOR_POS")]
			public static int MesgPresetMotorPos {
				get {
					// This is the counterpart of MESG_GET_PRESET_MOTOR_POS, resolved separately by
					// its own name.
					if (MESG_PRESET_MOTOR_POS_jfieldId == IntPtr.Zero)
						MESG_PRESET_MOTOR_POS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_PRESET_MOTOR_POS", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_PRESET_MOTOR_POS_jfieldId);
				}
				set {
					if (MESG_PRESET_MOTOR_POS_jfieldId == IntPtr.Zero)
						MESG_PRESET_MOTOR_POS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_PRESET_MOTOR_POS", "I");
					JNIEnv.SetStaticField (class_ref, MESG_PRESET_MOTOR_POS_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_SD_CARD_FORMAT']"
			[Register ("MESG_SD_CARD_FORMAT")]
			public static int MesgSdCardFormat {
				get {
					// Each read returns the current content of MESG_SD_CARD_FORMAT. Nothing here
					// runs a format or other action, because the accessor only reads an int.
					if (MESG_SD_CARD_FORMAT_jfieldId == IntPtr.Zero)
						MESG_SD_CARD_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SD_CARD_FORMAT", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SD_CARD_FORMAT_jfieldId);
				}
				set {
					if (MESG_SD_CARD_FORMAT_jfieldId == IntPtr.Zero)
						MESG_SD_CARD_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SD_CARD_FORMAT", "I");
					JNIEnv.SetStaticField (class_ref, MESG_SD_CARD_FORMAT_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_SEND_GROUPMESSAGE']"
			[Register ("MESG_SEND_GROUPMESSAGE")]
			public static int MesgSendGroupmessage {
				get {
					// The get reads MESG_SEND_GROUPMESSAGE, resolving its ID by name on the first
					// access only.
					if (MESG_SEND_GROUPMESSAGE_jfieldId == IntPtr.Zero)
						MESG_SEND_GROUPMESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SEND_GROUPMESSAGE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SEND_GROUPMESSAGE_jfieldId);
				}
				set {
					if (MESG_SEND_GROUPMESSAGE_jfieldId == IntPtr.Zero)
						MESG_SEND_GROUPMESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SEND_GROUPMESSAGE", "I");
					JNIEnv.SetStaticField (class_ref, MESG_SEND_GROUPMESSAGE_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_SET_ALARM_CENTER_PARAMETER']"
			[Register ("MESG_SET_ALARM_CENTER_PARAMETER")]
			public static int MesgSetAlarmCenterParameter {
				get {
					// The get returns the current int in MESG_SET_ALARM_CENTER_PARAMETER. The SET
					// in the name does not make this accessor write anything.
					if (MESG_SET_ALARM_CENTER_PARAMETER_jfieldId == IntPtr.Zero)
						MESG_SET_ALARM_CENTER_PARAMETER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_ALARM_CENTER_PARAMETER", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_ALARM_CENTER_PARAMETER_jfieldId);
				}
				set {
					if (MESG_SET_ALARM_CENTER_PARAMETER_jfieldId == IntPtr.Zero)
						MESG_SET_ALARM_CENTER_PARAMETER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_ALARM_CENTER_PARAMETER", "I");
					JNIEnv.SetStaticField (class_ref, MESG_SET_ALARM_CENTER_PARAMETER_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_SET_AP_RESTART']"
			[Register ("MESG_SET_AP_RESTART")]
			public static int MesgSetApRestart {
				get {
					// The cache field for MESG_SET_AP_RESTART stays at IntPtr.Zero until the first
					// successful lookup.
					if (MESG_SET_AP_RESTART_jfieldId == IntPtr.Zero)
						MESG_SET_AP_RESTART_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_AP_RESTART", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_AP_RESTART_jfieldId);
				}
				set {
					if (MESG_SET_AP_RESTART_jfieldId == IntPtr.Zero)
						MESG_SET_AP_RESTART_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_AP_RESTART", "I");
					JNIEnv.SetStaticField (class_ref, MESG_SET_AP_RESTART_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_SET_AP_STA_WIFI_INFO']"
			[Register ("MESG_SET_AP_STA_WIFI_INFO")]
			public static int MesgSetApStaWifiInfo {
				get {
					// Reading MESG_SET_AP_STA_WIFI_INFO follows the same path as the other
					// properties: check the cache, resolve if needed, then read.
					if (MESG_SET_AP_STA_WIFI_INFO_jfieldId == IntPtr.Zero)
						MESG_SET_AP_STA_WIFI_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_AP_STA_WIFI_INFO", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_AP_STA_WIFI_INFO_jfieldId);
				}
				set {
					if (MESG_SET_AP_STA_WIFI_INFO_jfieldId == IntPtr.Zero)
						MESG_SET_AP_STA_WIFI_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_AP_STA_WIFI_INFO", "I");
					JNIEnv.SetStaticField (class_ref, MESG_SET_AP_STA_WIFI_INFO_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_SET_DEFENCE_AREA_NAME']"
			[Register ("MESG_SET_DEFENCE_AREA_NAME")]
			public static int MesgSetDefenceAreaName {
				get {
					// This ID is used only for MESG_SET_DEFENCE_AREA_NAME and is never passed to
					// another field's accessor.
					if (MESG_SET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
						MESG_SET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_AREA_NAME", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_DEFENCE_AREA_NAME_jfieldId);
				}
				set {
					if (MESG_SET_DEFENCE_AREA_NAME_jfieldId == IntPtr.Zero)
						MESG_SET_DEFENCE_AREA_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_AREA_NAME", "I");
					JNIEnv.SetStaticField (class_ref, MESG_SET_DEFENCE_AREA_NAME_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_SET_DEFENCE_AREA_SWITCH']"
			[Register ("MESG_SET_DEFENCE_AREA_SWITCH")]
			public static int MesgSetDefenceAreaSwitch {
				get {
					// MESG_SET_DEFENCE_AREA_SWITCH is a separate field from
					// MESG_GET_DEFENCE_AREA_SWITCH near the top of this class, with a separate
					// cache.
					if (MESG_SET_DEFENCE_AREA_SWITCH_jfieldId == IntPtr.Zero)
						MESG_SET_DEFENCE_AREA_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_AREA_SWITCH", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_DEFENCE_AREA_SWITCH_jfieldId);
				}
				set {
					if (MESG_SET_DEFENCE_AREA_SWITCH_jfieldId == IntPtr.Zero)
						MESG_SET_DEFENCE_AREA_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_AREA_SWITCH", "I");
					JNIEnv.SetStaticField (class_ref, MESG_SET_DEFENCE_AREA_SWITCH_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/class[@name='MsgSection']/field[@name='MESG_SET_DEFENCE_SWITCH']"
			[Register ("MESG_SET_DEFENCE_SWITCH")]
			public static int MesgSetDefenceSwitch {
				get {
					// The get for MESG_SET_DEFENCE_SWITCH behaves like every getter here: it
					// resolves the ID lazily and reads the live value.
					if (MESG_SET_DEFENCE_SWITCH_jfieldId == IntPtr.Zero)
						MESG_SET_DEFENCE_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_SWITCH", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_DEFENCE_SWITCH_jfieldId);
				}
				set {
					if (MESG_SET_DEFENCE_SWITCH_jfieldId == IntPtr.Zero)
						MESG_SET_DEFENCE_SWITCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_SWITCH", "I");
					// This setter is the last member of MsgSection. Its write affects only
					// MESG_SET_DEFENCE_SWITCH.
					JNIEnv.SetStaticField (class_ref, MESG_SET_DEFENCE_SWITCH_jfieldId, value);
				}
			}

		}
	}
}
#pragma warning restore 1591
