/*
 * Exposes static int fields of a Java class to C# as static properties, so managed code can read
 * and write the message identifiers held on the Java side. Every property follows the same
 * pattern: its getter and setter first check a cached JNI field ID and look it up by Java field
 * name, with the int signature "I" against class_ref, only while that cache is still IntPtr.Zero.
 * They then read or write the field through JNIEnv. The value itself is never cached in managed
 * code, so each get crosses into the Java runtime and each set changes the value seen by Java code
 * as well. The cached IDs and class_ref are the only state these accessors use, and no call order
 * is required because either accessor can perform the first lookup.
 */
namespace Com.P2p.Core.Global
{
    using System;
    using Android.Runtime;

    public partial class P2PConstants : global::Java.Lang.Object
    {

        public partial class MsgSection : global::Java.Lang.Object {

            /// <summary>
            /// The Register attribute ties this property to the Java field MESG_TYPE_SET_ZOOM, the
            /// same string passed to both lookups below; the attribute and the lookup strings must
            /// name the same Java field or the declared mapping and the actual JNI access disagree.
            /// </summary>
            [Register("MESG_TYPE_SET_ZOOM")]
            public static int MesgTypeSetZoom {
                // The getter returns whatever int the Java static field holds at the moment of the
                // call, with no managed copy kept, so a value changed from Java code is seen on
                // the next read.
                get {
                    // IntPtr.Zero marks a field ID not yet resolved, so the name-based lookup
                    // happens on first use only and every later access reuses the stored handle.
                    if (MESG_TYPE_SET_ZOOM_jfieldId == IntPtr.Zero) {
                        // "I" is the JNI type signature for a Java int, and the lookup matches on
                        // name and signature together, so it must agree with the Java field's
                        // declared type.
                        MESG_TYPE_SET_ZOOM_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_SET_ZOOM", "I");
                    }
                    // The read goes through the class handle class_ref because the field is
                    // static, so no Java object instance is needed.
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MESG_TYPE_SET_ZOOM_jfieldId);
                }
                // The setter repeats the lazy lookup so that assigning before any read still
                // works; without it a first-ever set would pass an unresolved zero ID to JNI.
                set {
                    // This check shares the getter's cached field, so whichever accessor runs
                    // first fills it for both.
                    if (MESG_TYPE_SET_ZOOM_jfieldId == IntPtr.Zero) {
                        MESG_TYPE_SET_ZOOM_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_SET_ZOOM", "I");
                    }
                    // Writes value into the Java static field itself, so any Java or managed code
                    // that reads MESG_TYPE_SET_ZOOM afterwards in this process gets the new
                    // number.
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MESG_TYPE_SET_ZOOM_jfieldId, value);
                }
            }

            /// <summary>
            /// This property and each one after it repeat the zoom property's shape exactly and
            /// differ only in the cached-ID field and the Java field name; an edit to one must keep
            /// the Register string, both lookup strings and every use of its cached-ID field
            /// consistent.
            /// </summary>
            [Register("MSG_ID_CANCEL_DEVICE_UPDATE")]
            public static int MsgIdCancelDeviceUpdate {
                get {
                    if (MSG_ID_CANCEL_DEVICE_UPDATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_CANCEL_DEVICE_UPDATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_CANCEL_DEVICE_UPDATE", "I");
                    }
                    // Worked trace: on the first read of MsgIdCancelDeviceUpdate the cached ID is
                    // IntPtr.Zero, so the lookup runs and stores the handle before this read; on a
                    // second read the ID is nonzero, the lookup is skipped and control comes
                    // straight here.
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_CANCEL_DEVICE_UPDATE_jfieldId);
                }
                set {
                    if (MSG_ID_CANCEL_DEVICE_UPDATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_CANCEL_DEVICE_UPDATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_CANCEL_DEVICE_UPDATE", "I");
                    }
                    // Setting this property does not validate the number in any way; whatever int
                    // is assigned becomes the Java field's value.
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_CANCEL_DEVICE_UPDATE_jfieldId, value);
                }
            }

            [Register("MSG_ID_CHECK_DEVICE_PASSWORD")]
            public static int MsgIdCheckDevicePassword {
                get {
                    // If two threads reach this check together before the ID is cached, both may
                    // run the lookup and store a result, since nothing here locks; each result
                    // refers to the same Java field.
                    if (MSG_ID_CHECK_DEVICE_PASSWORD_jfieldId == IntPtr.Zero) {
                        MSG_ID_CHECK_DEVICE_PASSWORD_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_CHECK_DEVICE_PASSWORD", "I");
                    }
                    // GetStaticIntField matches the property's int type; a Java field of another
                    // type would need a different JNIEnv read call and a different signature
                    // string in the lookup.
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_CHECK_DEVICE_PASSWORD_jfieldId);
                }
                set {
                    if (MSG_ID_CHECK_DEVICE_PASSWORD_jfieldId == IntPtr.Zero) {
                        MSG_ID_CHECK_DEVICE_PASSWORD_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_CHECK_DEVICE_PASSWORD", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_CHECK_DEVICE_PASSWORD_jfieldId, value);
                }
            }

            /// <summary>
            /// The C# property name is a PascalCase rendering of the Java field name given here;
            /// callers use the C# name, while JNI only ever sees the Java one.
            /// </summary>
            [Register("MSG_ID_CHECK_DEVICE_UPDATE")]
            public static int MsgIdCheckDeviceUpdate {
                get {
                    if (MSG_ID_CHECK_DEVICE_UPDATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_CHECK_DEVICE_UPDATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_CHECK_DEVICE_UPDATE", "I");
                    }
                    // Each read is a JNI call rather than a plain field access, so code that reads
                    // this identifier many times in a loop pays that cost on every read.
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_CHECK_DEVICE_UPDATE_jfieldId);
                }
                set {
                    if (MSG_ID_CHECK_DEVICE_UPDATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_CHECK_DEVICE_UPDATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_CHECK_DEVICE_UPDATE", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_CHECK_DEVICE_UPDATE_jfieldId, value);
                }
            }

            /// <summary>
            /// Maps MSG_ID_CLEAR_DEFENCE_GROUP; the spelling DEFENCE in the string is the Java
            /// field's own name and must stay as written for the lookup to find it.
            /// </summary>
            [Register("MSG_ID_CLEAR_DEFENCE_GROUP")]
            public static int MsgIdClearDefenceGroup {
                get {
                    if (MSG_ID_CLEAR_DEFENCE_GROUP_jfieldId == IntPtr.Zero) {
                        MSG_ID_CLEAR_DEFENCE_GROUP_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_CLEAR_DEFENCE_GROUP", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_CLEAR_DEFENCE_GROUP_jfieldId);
                }
                set {
                    if (MSG_ID_CLEAR_DEFENCE_GROUP_jfieldId == IntPtr.Zero) {
                        MSG_ID_CLEAR_DEFENCE_GROUP_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_CLEAR_DEFENCE_GROUP", "I");
                    }
                    // Uses the same class_ref as the read path, so a write here and a later read
                    // of MsgIdClearDefenceGroup address the same static slot.
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_CLEAR_DEFENCE_GROUP_jfieldId, value);
                }
            }

            /// <summary>
            /// Maps MSG_ID_DO_DEVICE_UPDATE, which sits alongside the check and cancel update
            /// identifiers above as a separate Java field with its own cached ID.
            /// </summary>
            [Register("MSG_ID_DO_DEVICE_UPDATE")]
            public static int MsgIdDoDeviceUpdate {
                get {
                    if (MSG_ID_DO_DEVICE_UPDATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_DO_DEVICE_UPDATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_DO_DEVICE_UPDATE", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_DO_DEVICE_UPDATE_jfieldId);
                }
                set {
                    if (MSG_ID_DO_DEVICE_UPDATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_DO_DEVICE_UPDATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_DO_DEVICE_UPDATE", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_DO_DEVICE_UPDATE_jfieldId, value);
                }
            }

            /// <summary>
            /// From here on the Java names carry the MSG_ID_FISHEYE_ prefix; each one still maps
            /// one-to-one to its own Java field and cached ID, with no shared lookup between them.
            /// </summary>
            [Register("MSG_ID_FISHEYE_ADMIN_DELETE_ONE_MEMBER")]
            public static int MsgIdFisheyeAdminDeleteOneMember {
                get {
                    if (MSG_ID_FISHEYE_ADMIN_DELETE_ONE_MEMBER_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_ADMIN_DELETE_ONE_MEMBER_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_ADMIN_DELETE_ONE_MEMBER", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_ADMIN_DELETE_ONE_MEMBER_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_ADMIN_DELETE_ONE_MEMBER_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_ADMIN_DELETE_ONE_MEMBER_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_ADMIN_DELETE_ONE_MEMBER", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_ADMIN_DELETE_ONE_MEMBER_jfieldId, value);
                }
            }

            /// <summary>
            /// CONTROLER is kept exactly as the Java field spells it, because the lookup compares
            /// names character for character; changing the spelling in only one of the three
            /// strings would break either the mapping or the lookup.
            /// </summary>
            [Register("MSG_ID_FISHEYE_CHANGE_CONTROLER_NAME")]
            public static int MsgIdFisheyeChangeControlerName {
                get {
                    if (MSG_ID_FISHEYE_CHANGE_CONTROLER_NAME_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_CHANGE_CONTROLER_NAME_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_CHANGE_CONTROLER_NAME", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_CHANGE_CONTROLER_NAME_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_CHANGE_CONTROLER_NAME_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_CHANGE_CONTROLER_NAME_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_CHANGE_CONTROLER_NAME", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_CHANGE_CONTROLER_NAME_jfieldId, value);
                }
            }

            [Register("MSG_ID_FISHEYE_CHANGE_SENSOR_NAME")]
            public static int MsgIdFisheyeChangeSensorName {
                get {
                    if (MSG_ID_FISHEYE_CHANGE_SENSOR_NAME_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_CHANGE_SENSOR_NAME_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_CHANGE_SENSOR_NAME", "I");
                    }
                    // As with every getter here, the returned number comes straight from Java, so
                    // two reads can differ if something writes the field in between.
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_CHANGE_SENSOR_NAME_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_CHANGE_SENSOR_NAME_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_CHANGE_SENSOR_NAME_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_CHANGE_SENSOR_NAME", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_CHANGE_SENSOR_NAME_jfieldId, value);
                }
            }

            /// <summary>
            /// Maps MSG_ID_FISHEYE_DELETE_DEV; like the others, it is resolved lazily, so a name
            /// mismatch only shows up on the first access to this property, not when the class
            /// loads.
            /// </summary>
            [Register("MSG_ID_FISHEYE_DELETE_DEV")]
            public static int MsgIdFisheyeDeleteDev {
                get {
                    if (MSG_ID_FISHEYE_DELETE_DEV_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_DELETE_DEV_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_DELETE_DEV", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_DELETE_DEV_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_DELETE_DEV_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_DELETE_DEV_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_DELETE_DEV", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_DELETE_DEV_jfieldId, value);
                }
            }

            /// <summary>
            /// CONTROLER again follows the Java spelling, matching the change-name property above.
            /// </summary>
            [Register("MSG_ID_FISHEYE_DELETE_ONE_CONTROLER")]
            public static int MsgIdFisheyeDeleteOneControler {
                get {
                    if (MSG_ID_FISHEYE_DELETE_ONE_CONTROLER_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_DELETE_ONE_CONTROLER_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_DELETE_ONE_CONTROLER", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_DELETE_ONE_CONTROLER_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_DELETE_ONE_CONTROLER_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_DELETE_ONE_CONTROLER_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_DELETE_ONE_CONTROLER", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_DELETE_ONE_CONTROLER_jfieldId, value);
                }
            }

            [Register("MSG_ID_FISHEYE_DELETE_ONE_SENSOR")]
            public static int MsgIdFisheyeDeleteOneSensor {
                get {
                    if (MSG_ID_FISHEYE_DELETE_ONE_SENSOR_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_DELETE_ONE_SENSOR_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_DELETE_ONE_SENSOR", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_DELETE_ONE_SENSOR_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_DELETE_ONE_SENSOR_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_DELETE_ONE_SENSOR_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_DELETE_ONE_SENSOR", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_DELETE_ONE_SENSOR_jfieldId, value);
                }
            }

            /// <summary>
            /// Maps MSG_ID_FISHEYE_DELETE_SCHEDULE through its own cached ID; resolving one
            /// property's ID never fills in another's.
            /// </summary>
            [Register("MSG_ID_FISHEYE_DELETE_SCHEDULE")]
            public static int MsgIdFisheyeDeleteSchedule {
                get {
                    if (MSG_ID_FISHEYE_DELETE_SCHEDULE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_DELETE_SCHEDULE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_DELETE_SCHEDULE", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_DELETE_SCHEDULE_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_DELETE_SCHEDULE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_DELETE_SCHEDULE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_DELETE_SCHEDULE", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_DELETE_SCHEDULE_jfieldId, value);
                }
            }

            /// <summary>
            /// Maps MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK; the long Java name appears three times
            /// and all three copies must match.
            /// </summary>
            [Register("MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK")]
            public static int MsgIdFisheyeDevRecvMemberFeedback {
                get {
                    if (MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_DEV_RECV_MEMBER_FEEDBACK_jfieldId, value);
                }
            }

            [Register("MSG_ID_FISHEYE_GET_ALL_SENSOR_SWITCH")]
            public static int MsgIdFisheyeGetAllSensorSwitch {
                get {
                    if (MSG_ID_FISHEYE_GET_ALL_SENSOR_SWITCH_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_ALL_SENSOR_SWITCH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_ALL_SENSOR_SWITCH", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_GET_ALL_SENSOR_SWITCH_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_GET_ALL_SENSOR_SWITCH_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_ALL_SENSOR_SWITCH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_ALL_SENSOR_SWITCH", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_GET_ALL_SENSOR_SWITCH_jfieldId, value);
                }
            }

            /// <summary>
            /// Maps MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM; its getter and setter follow the same
            /// first-use lookup as the sensor switch property above.
            /// </summary>
            [Register("MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM")]
            public static int MsgIdFisheyeGetAllSpecialAlarm {
                get {
                    if (MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_GET_ALL_SPECIAL_ALARM_jfieldId, value);
                }
            }

            /// <summary>
            /// Currentworkmode is cased as one word because the Java name
            /// MSG_ID_FISHEYE_GET_CURRENTWORKMODE has no underscores between those words, so the
            /// PascalCase rendering has no break to follow.
            /// </summary>
            [Register("MSG_ID_FISHEYE_GET_CURRENTWORKMODE")]
            public static int MsgIdFisheyeGetCurrentworkmode {
                get {
                    if (MSG_ID_FISHEYE_GET_CURRENTWORKMODE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_CURRENTWORKMODE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_CURRENTWORKMODE", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_GET_CURRENTWORKMODE_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_GET_CURRENTWORKMODE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_CURRENTWORKMODE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_CURRENTWORKMODE", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_GET_CURRENTWORKMODE_jfieldId, value);
                }
            }

            [Register("MSG_ID_FISHEYE_GET_LAMP_STATE")]
            public static int MsgIdFisheyeGetLampState {
                get {
                    if (MSG_ID_FISHEYE_GET_LAMP_STATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_LAMP_STATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_LAMP_STATE", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_GET_LAMP_STATE_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_GET_LAMP_STATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_LAMP_STATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_LAMP_STATE", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_GET_LAMP_STATE_jfieldId, value);
                }
            }

            /// <summary>
            /// Timeinterval is likewise one word because LOW_VOL_TIMEINTERVAL has no underscore
            /// inside it.
            /// </summary>
            [Register("MSG_ID_FISHEYE_GET_LOW_VOL_TIMEINTERVAL")]
            public static int MsgIdFisheyeGetLowVolTimeinterval {
                get {
                    if (MSG_ID_FISHEYE_GET_LOW_VOL_TIMEINTERVAL_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_LOW_VOL_TIMEINTERVAL_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_LOW_VOL_TIMEINTERVAL", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_GET_LOW_VOL_TIMEINTERVAL_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_GET_LOW_VOL_TIMEINTERVAL_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_LOW_VOL_TIMEINTERVAL_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_LOW_VOL_TIMEINTERVAL", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_GET_LOW_VOL_TIMEINTERVAL_jfieldId, value);
                }
            }

            [Register("MSG_ID_FISHEYE_GET_MEMBER_LIST")]
            public static int MsgIdFisheyeGetMemberList {
                get {
                    if (MSG_ID_FISHEYE_GET_MEMBER_LIST_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_MEMBER_LIST_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_MEMBER_LIST", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_GET_MEMBER_LIST_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_GET_MEMBER_LIST_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_MEMBER_LIST_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_MEMBER_LIST", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_GET_MEMBER_LIST_jfieldId, value);
                }
            }

            /// <summary>
            /// Sensorworkmode follows the same rule as Currentworkmode, since SENSORWORKMODE is a
            /// single token in the Java name.
            /// </summary>
            [Register("MSG_ID_FISHEYE_GET_SENSORWORKMODE")]
            public static int MsgIdFisheyeGetSensorworkmode {
                get {
                    if (MSG_ID_FISHEYE_GET_SENSORWORKMODE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_SENSORWORKMODE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_SENSORWORKMODE", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_GET_SENSORWORKMODE_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_GET_SENSORWORKMODE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GET_SENSORWORKMODE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GET_SENSORWORKMODE", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_GET_SENSORWORKMODE_jfieldId, value);
                }
            }

            /// <summary>
            /// MESG is the Java field's own spelling, as in MESG_TYPE_SET_ZOOM at the top, and
            /// stays unchanged in all three strings.
            /// </summary>
            [Register("MSG_ID_FISHEYE_GOT_SHARE_MESG")]
            public static int MsgIdFisheyeGotShareMesg {
                get {
                    if (MSG_ID_FISHEYE_GOT_SHARE_MESG_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GOT_SHARE_MESG_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GOT_SHARE_MESG", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_GOT_SHARE_MESG_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_GOT_SHARE_MESG_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_GOT_SHARE_MESG_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_GOT_SHARE_MESG", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_GOT_SHARE_MESG_jfieldId, value);
                }
            }

            [Register("MSG_ID_FISHEYE_INTO_LEARN_STATE")]
            public static int MsgIdFisheyeIntoLearnState {
                get {
                    if (MSG_ID_FISHEYE_INTO_LEARN_STATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_INTO_LEARN_STATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_INTO_LEARN_STATE", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_INTO_LEARN_STATE_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_INTO_LEARN_STATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_INTO_LEARN_STATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_INTO_LEARN_STATE", "I");
                    }
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_INTO_LEARN_STATE_jfieldId, value);
                }
            }

            /// <summary>
            /// Maps MSG_ID_FISHEYE_KEEP_CLIENT_STATE, the last field in MsgSection; a new field
            /// added after it needs its own cached-ID field and the same get and set pattern.
            /// </summary>
            [Register("MSG_ID_FISHEYE_KEEP_CLIENT_STATE")]
            public static int MsgIdFisheyeKeepClientState {
                get {
                    if (MSG_ID_FISHEYE_KEEP_CLIENT_STATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_KEEP_CLIENT_STATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_KEEP_CLIENT_STATE", "I");
                    }
                    return Android.Runtime.JNIEnv.GetStaticIntField (class_ref, MSG_ID_FISHEYE_KEEP_CLIENT_STATE_jfieldId);
                }
                set {
                    if (MSG_ID_FISHEYE_KEEP_CLIENT_STATE_jfieldId == IntPtr.Zero) {
                        MSG_ID_FISHEYE_KEEP_CLIENT_STATE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "MSG_ID_FISHEYE_KEEP_CLIENT_STATE", "I");
                    }
                    // As in every setter here, the write reaches the Java static field
                    // immediately, and the cached ID stays unchanged because only the value is
                    // written.
                    Android.Runtime.JNIEnv.SetStaticField (class_ref, MSG_ID_FISHEYE_KEEP_CLIENT_STATE_jfieldId, value);
                }
            }
        }
    }
}
