/*
 * Exposes the Java static int fields of the nested MsgSection class of P2PConstants as static C#
 * properties that read and write the live Java values. Each property resolves its JNI field id on
 * first use with JNIEnv.GetStaticFieldID, passing the exact Java field name and the "I" (int)
 * signature, and keeps it in its own _jfieldId field. After that, the getter calls
 * JNIEnv.GetStaticIntField and the setter calls JNIEnv.SetStaticField, both against class_ref. A
 * getter and setter pair shares one cached id, so whichever runs first does the lookup. No value
 * is cached on the .NET side, so every read and write goes into Java.
 */
using System;

using Android.Runtime;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;

using Java.IO;
using Java.Lang;

using Com.P2p.Core.Global;

namespace Com.P2p.Core.Global
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']"
	public partial class P2PConstants : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants.MsgSection']"
		public partial class MsgSection : global::Java.Lang.Object {

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_DEFENCE_WORK_GROUP']"
			[Register ("MESG_SET_DEFENCE_WORK_GROUP")]
			public static int MesgSetDefenceWorkGroup {
				// Every read asks the Java runtime for the current value; only the field id is
				// remembered here, so a change made on the Java side shows up on the next read.
				get {
					// IntPtr.Zero marks an id not yet resolved. If the lookup does not complete,
					// the field keeps IntPtr.Zero and the next access tries again.
					if (MESG_SET_DEFENCE_WORK_GROUP_jfieldId == IntPtr.Zero)
						MESG_SET_DEFENCE_WORK_GROUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_WORK_GROUP", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_DEFENCE_WORK_GROUP_jfieldId);
				}
				// The setter repeats the lazy lookup because it may be the first member to touch
				// this id; getter and setter share the one cached field, so either resolves it for
				// the other.
				set {
					if (MESG_SET_DEFENCE_WORK_GROUP_jfieldId == IntPtr.Zero)
						MESG_SET_DEFENCE_WORK_GROUP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_DEFENCE_WORK_GROUP", "I");
					// Writes straight into the Java static field, and the int value matches the
					// "I" signature used in the lookup.
					JNIEnv.SetStaticField (class_ref, MESG_SET_DEFENCE_WORK_GROUP_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_FTP_CONFIG_INFO']"
			[Register ("MESG_SET_FTP_CONFIG_INFO")]
			public static int MesgSetFtpConfigInfo {
				// The name string passed to GetStaticFieldID is what JNI matches against the Java
				// class, character for character; the C# property name and the Register attribute
				// play no part in this lookup.
				get {
					if (MESG_SET_FTP_CONFIG_INFO_jfieldId == IntPtr.Zero)
						MESG_SET_FTP_CONFIG_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_FTP_CONFIG_INFO", "I");
					// GetStaticIntField returns the Java int as a C# int, so both sides use the
					// same signed 32-bit range with no conversion.
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_FTP_CONFIG_INFO_jfieldId);
				}
				set {
					if (MESG_SET_FTP_CONFIG_INFO_jfieldId == IntPtr.Zero)
						MESG_SET_FTP_CONFIG_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_FTP_CONFIG_INFO", "I");
					// The field is static on the class behind class_ref, so a write here changes
					// the one value seen by every reader in the process, not a per-instance copy.
					JNIEnv.SetStaticField (class_ref, MESG_SET_FTP_CONFIG_INFO_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_GPI1_0']"
			[Register ("MESG_SET_GPI1_0")]
			public static int MesgSetGpi10 {
				// The literal "MESG_SET_GPI1_0" must stay exactly as written, digits and
				// underscore included, even though the property name MesgSetGpi10 drops the
				// underscore.
				get {
					if (MESG_SET_GPI1_0_jfieldId == IntPtr.Zero)
						MESG_SET_GPI1_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_GPI1_0", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_GPI1_0_jfieldId);
				}
				set {
					// If two threads reach this check together, both may do the lookup and both
					// store an id for the same field; a JNI field id stays valid while its class
					// stays loaded, so either stored result serves later calls.
					if (MESG_SET_GPI1_0_jfieldId == IntPtr.Zero)
						MESG_SET_GPI1_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_GPI1_0", "I");
					JNIEnv.SetStaticField (class_ref, MESG_SET_GPI1_0_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_GPIO']"
			[Register ("MESG_SET_GPIO")]
			public static int MesgSetGpio {
				// MesgSetGpio and MesgSetGpi10 name different Java fields with separate cached
				// ids; swapping their string literals would read the other field's int without any
				// runtime error.
				get {
					if (MESG_SET_GPIO_jfieldId == IntPtr.Zero)
						MESG_SET_GPIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_GPIO", "I");
					// Worked trace: on the first read the id is zero, so the lookup runs, the id
					// is stored and the value is read; on the second read the id is nonzero and
					// only GetStaticIntField runs.
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_GPIO_jfieldId);
				}
				set {
					if (MESG_SET_GPIO_jfieldId == IntPtr.Zero)
						MESG_SET_GPIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_GPIO", "I");
					JNIEnv.SetStaticField (class_ref, MESG_SET_GPIO_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_IRLED']"
			[Register ("MESG_SET_IRLED")]
			public static int MesgSetIrled {
				// Each read is a call into the Java runtime. Code that needs the value many times
				// can read it once into a local.
				get {
					if (MESG_SET_IRLED_jfieldId == IntPtr.Zero)
						MESG_SET_IRLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_IRLED", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_IRLED_jfieldId);
				}
				set {
					if (MESG_SET_IRLED_jfieldId == IntPtr.Zero)
						MESG_SET_IRLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_IRLED", "I");
					// After this write stores, say, 7, the next read through this getter returns
					// 7, because both go to the same Java field through the same cached id.
					JNIEnv.SetStaticField (class_ref, MESG_SET_IRLED_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_LAMP']"
			[Register ("MESG_SET_LAMP")]
			public static int MesgSetLamp {
				// The getter takes no lock; the check, the lookup and the read are separate steps,
				// and the value can change between two reads.
				get {
					if (MESG_SET_LAMP_jfieldId == IntPtr.Zero)
						MESG_SET_LAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_LAMP", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_LAMP_jfieldId);
				}
				set {
					if (MESG_SET_LAMP_jfieldId == IntPtr.Zero)
						MESG_SET_LAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_LAMP", "I");
					// The setter takes any int, including zero and negative numbers; this wrapper
					// checks no range before passing the value to Java.
					JNIEnv.SetStaticField (class_ref, MESG_SET_LAMP_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_LANGUEGE']"
			[Register ("MESG_SET_LANGUEGE")]
			public static int MesgSetLanguege {
				// The literal "MESG_SET_LANGUEGE" is the key JNI uses, so it has to match the Java
				// declaration as spelled there; renaming the C# property alone leaves the lookup
				// unchanged.
				get {
					if (MESG_SET_LANGUEGE_jfieldId == IntPtr.Zero)
						MESG_SET_LANGUEGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_LANGUEGE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_LANGUEGE_jfieldId);
				}
				set {
					if (MESG_SET_LANGUEGE_jfieldId == IntPtr.Zero)
						MESG_SET_LANGUEGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_LANGUEGE", "I");
					// The cached id is reused here, so a write made right after a read costs no
					// second field lookup.
					JNIEnv.SetStaticField (class_ref, MESG_SET_LANGUEGE_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_LEDSTATUS']"
			[Register ("MESG_SET_LEDSTATUS")]
			public static int MesgSetLedstatus {
				// MESG_SET_LEDSTATUS and MESG_SET_LED_STATE, the next property, are two distinct
				// Java fields, each with its own id cache; a write to one leaves the other
				// unchanged.
				get {
					if (MESG_SET_LEDSTATUS_jfieldId == IntPtr.Zero)
						MESG_SET_LEDSTATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_LEDSTATUS", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_LEDSTATUS_jfieldId);
				}
				set {
					if (MESG_SET_LEDSTATUS_jfieldId == IntPtr.Zero)
						MESG_SET_LEDSTATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_LEDSTATUS", "I");
					// Writing goes through the id resolved for "MESG_SET_LEDSTATUS", which the
					// getter's lookup also fills, so the first of the two members to run pays for
					// the lookup.
					JNIEnv.SetStaticField (class_ref, MESG_SET_LEDSTATUS_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_LED_STATE']"
			[Register ("MESG_SET_LED_STATE")]
			public static int MesgSetLedState {
				// Follows the same lazy-id pattern as MesgSetLedstatus above but keeps a separate
				// id, because JNI resolves each field name separately.
				get {
					if (MESG_SET_LED_STATE_jfieldId == IntPtr.Zero)
						MESG_SET_LED_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_LED_STATE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_LED_STATE_jfieldId);
				}
				set {
					if (MESG_SET_LED_STATE_jfieldId == IntPtr.Zero)
						MESG_SET_LED_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_LED_STATE", "I");
					// The "I" signature in the lookup ties this field to the int setter; a field
					// declared with another type in Java would not match that lookup.
					JNIEnv.SetStaticField (class_ref, MESG_SET_LED_STATE_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_LOCK']"
			[Register ("MESG_SET_LOCK")]
			public static int MesgSetLock {
				// The value comes back from Java on each call; keeping it in a local gives a
				// snapshot that later writes do not update.
				get {
					if (MESG_SET_LOCK_jfieldId == IntPtr.Zero)
						MESG_SET_LOCK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_LOCK", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_LOCK_jfieldId);
				}
				set {
					if (MESG_SET_LOCK_jfieldId == IntPtr.Zero)
						MESG_SET_LOCK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_LOCK", "I");
					// Writes with the same cached id the getter uses; the lookup above only runs
					// when that id is still IntPtr.Zero.
					JNIEnv.SetStaticField (class_ref, MESG_SET_LOCK_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_PRESET_MOTOR_POS']"
			[Register ("MESG_SET_PRESET_MOTOR_POS")]
			public static int MesgSetPresetMotorPos {
				// The lookup string and the id field name both carry MESG_SET_PRESET_MOTOR_POS,
				// and both must change together if the Java field name changes.
				get {
					if (MESG_SET_PRESET_MOTOR_POS_jfieldId == IntPtr.Zero)
						MESG_SET_PRESET_MOTOR_POS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_PRESET_MOTOR_POS", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_PRESET_MOTOR_POS_jfieldId);
				}
				set {
					if (MESG_SET_PRESET_MOTOR_POS_jfieldId == IntPtr.Zero)
						MESG_SET_PRESET_MOTOR_POS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_PRESET_MOTOR_POS", "I");
					// The write goes to the Java static field, so the getter and any other JNI
					// reader of MESG_SET_PRESET_MOTOR_POS see the new int.
					JNIEnv.SetStaticField (class_ref, MESG_SET_PRESET_MOTOR_POS_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_PRE_RECORD']"
			[Register ("MESG_SET_PRE_RECORD")]
			public static int MesgSetPreRecord {
				// The literal "MESG_SET_PRE_RECORD" has an underscore between PRE and RECORD; JNI
				// matching is exact, so that underscore is part of the key.
				get {
					if (MESG_SET_PRE_RECORD_jfieldId == IntPtr.Zero)
						MESG_SET_PRE_RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_PRE_RECORD", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_PRE_RECORD_jfieldId);
				}
				set {
					if (MESG_SET_PRE_RECORD_jfieldId == IntPtr.Zero)
						MESG_SET_PRE_RECORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_PRE_RECORD", "I");
					// The setter does the lazy lookup itself, so code may write this property
					// before it ever reads it.
					JNIEnv.SetStaticField (class_ref, MESG_SET_PRE_RECORD_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_RECEIVE_DOOBELL']"
			[Register ("MESG_SET_RECEIVE_DOOBELL")]
			public static int MesgSetReceiveDoobell {
				// The literal "MESG_SET_RECEIVE_DOOBELL" is used as spelled; JNI finds the field
				// only if the Java class declares that exact name.
				get {
					if (MESG_SET_RECEIVE_DOOBELL_jfieldId == IntPtr.Zero)
						MESG_SET_RECEIVE_DOOBELL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_RECEIVE_DOOBELL", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_RECEIVE_DOOBELL_jfieldId);
				}
				set {
					if (MESG_SET_RECEIVE_DOOBELL_jfieldId == IntPtr.Zero)
						MESG_SET_RECEIVE_DOOBELL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_RECEIVE_DOOBELL", "I");
					// Writing stores the int into Java through the id shared with the getter, so
					// no second lookup runs after the first access.
					JNIEnv.SetStaticField (class_ref, MESG_SET_RECEIVE_DOOBELL_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_RTSPSTATUS']"
			[Register ("MESG_SET_RTSPSTATUS")]
			public static int MesgSetRtspstatus {
				// MESG_SET_RTSPSTATUS and MESG_SET_RTSPSTATUS_M3, the next property, are separate
				// fields; the _M3 suffix makes a different JNI key with its own cached id.
				get {
					if (MESG_SET_RTSPSTATUS_jfieldId == IntPtr.Zero)
						MESG_SET_RTSPSTATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_RTSPSTATUS", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_RTSPSTATUS_jfieldId);
				}
				set {
					if (MESG_SET_RTSPSTATUS_jfieldId == IntPtr.Zero)
						MESG_SET_RTSPSTATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_RTSPSTATUS", "I");
					// Stores into the field named "MESG_SET_RTSPSTATUS" only; the _M3 field keeps
					// its own value.
					JNIEnv.SetStaticField (class_ref, MESG_SET_RTSPSTATUS_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_RTSPSTATUS_M3']"
			[Register ("MESG_SET_RTSPSTATUS_M3")]
			public static int MesgSetRtspstatusM3 {
				// Same read path as MesgSetRtspstatus, but it goes through
				// MESG_SET_RTSPSTATUS_M3_jfieldId, which stays IntPtr.Zero until this property or
				// its setter is first used.
				get {
					if (MESG_SET_RTSPSTATUS_M3_jfieldId == IntPtr.Zero)
						MESG_SET_RTSPSTATUS_M3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_RTSPSTATUS_M3", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_RTSPSTATUS_M3_jfieldId);
				}
				set {
					if (MESG_SET_RTSPSTATUS_M3_jfieldId == IntPtr.Zero)
						MESG_SET_RTSPSTATUS_M3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_RTSPSTATUS_M3", "I");
					// The setter may run before the getter; whichever comes first leaves the
					// resolved id for the other.
					JNIEnv.SetStaticField (class_ref, MESG_SET_RTSPSTATUS_M3_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_RTSP_PASSWORD']"
			[Register ("MESG_SET_RTSP_PASSWORD")]
			public static int MesgSetRtspPassword {
				// The property holds an int like every other member here; the getter returns
				// whatever int the Java field holds at the moment of the call.
				get {
					if (MESG_SET_RTSP_PASSWORD_jfieldId == IntPtr.Zero)
						MESG_SET_RTSP_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_RTSP_PASSWORD", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_RTSP_PASSWORD_jfieldId);
				}
				set {
					if (MESG_SET_RTSP_PASSWORD_jfieldId == IntPtr.Zero)
						MESG_SET_RTSP_PASSWORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_RTSP_PASSWORD", "I");
					// The value passed in is written as a Java int through SetStaticField; nothing
					// on the .NET side keeps a copy of it.
					JNIEnv.SetStaticField (class_ref, MESG_SET_RTSP_PASSWORD_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_SYSTEM_MESSAGE_INDEX']"
			[Register ("MESG_SET_SYSTEM_MESSAGE_INDEX")]
			public static int MesgSetSystemMessageIndex {
				// Reads through the cached id; on the first call the lookup uses the full name
				// "MESG_SET_SYSTEM_MESSAGE_INDEX".
				get {
					if (MESG_SET_SYSTEM_MESSAGE_INDEX_jfieldId == IntPtr.Zero)
						MESG_SET_SYSTEM_MESSAGE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_SYSTEM_MESSAGE_INDEX", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_SYSTEM_MESSAGE_INDEX_jfieldId);
				}
				set {
					if (MESG_SET_SYSTEM_MESSAGE_INDEX_jfieldId == IntPtr.Zero)
						MESG_SET_SYSTEM_MESSAGE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_SYSTEM_MESSAGE_INDEX", "I");
					// A write here changes the static Java value for all code that reads it
					// through JNI, since no copy is kept in .NET.
					JNIEnv.SetStaticField (class_ref, MESG_SET_SYSTEM_MESSAGE_INDEX_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_VIDEO_COLOR']"
			[Register ("MESG_SET_VIDEO_COLOR")]
			public static int MesgSetVideoColor {
				// The getter reads and returns the Java int; it does no scaling or range check of
				// its own.
				get {
					if (MESG_SET_VIDEO_COLOR_jfieldId == IntPtr.Zero)
						MESG_SET_VIDEO_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_VIDEO_COLOR", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_VIDEO_COLOR_jfieldId);
				}
				set {
					if (MESG_SET_VIDEO_COLOR_jfieldId == IntPtr.Zero)
						MESG_SET_VIDEO_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_VIDEO_COLOR", "I");
					// Writes through the id shared with the getter; the lookup above is skipped
					// once that id is nonzero.
					JNIEnv.SetStaticField (class_ref, MESG_SET_VIDEO_COLOR_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_SET_VIDEO_QUALITY']"
			[Register ("MESG_SET_VIDEO_QUALITY")]
			public static int MesgSetVideoQuality {
				// The first access resolves "MESG_SET_VIDEO_QUALITY" with the "I" signature; after
				// that only the read call runs.
				get {
					if (MESG_SET_VIDEO_QUALITY_jfieldId == IntPtr.Zero)
						MESG_SET_VIDEO_QUALITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_VIDEO_QUALITY", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_SET_VIDEO_QUALITY_jfieldId);
				}
				set {
					if (MESG_SET_VIDEO_QUALITY_jfieldId == IntPtr.Zero)
						MESG_SET_VIDEO_QUALITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_SET_VIDEO_QUALITY", "I");
					// Stores the int as given, with no check that it falls in any range.
					JNIEnv.SetStaticField (class_ref, MESG_SET_VIDEO_QUALITY_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_STTING_ID_EXTLINE_ALARM_IN_EN']"
			[Register ("MESG_STTING_ID_EXTLINE_ALARM_IN_EN")]
			public static int MesgSttingIdExtlineAlarmInEn {
				// This field name uses the prefix MESG_STTING_ID rather than MESG_SET, and that
				// prefix is part of the exact JNI key.
				get {
					if (MESG_STTING_ID_EXTLINE_ALARM_IN_EN_jfieldId == IntPtr.Zero)
						MESG_STTING_ID_EXTLINE_ALARM_IN_EN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_STTING_ID_EXTLINE_ALARM_IN_EN", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_STTING_ID_EXTLINE_ALARM_IN_EN_jfieldId);
				}
				set {
					if (MESG_STTING_ID_EXTLINE_ALARM_IN_EN_jfieldId == IntPtr.Zero)
						MESG_STTING_ID_EXTLINE_ALARM_IN_EN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_STTING_ID_EXTLINE_ALARM_IN_EN", "I");
					// Shares its cached id with the getter; the IN field and the OUT field, the
					// next property, are resolved and written separately.
					JNIEnv.SetStaticField (class_ref, MESG_STTING_ID_EXTLINE_ALARM_IN_EN_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_STTING_ID_EXTLINE_ALARM_OUT_EN']"
			[Register ("MESG_STTING_ID_EXTLINE_ALARM_OUT_EN")]
			public static int MesgSttingIdExtlineAlarmOutEn {
				// Same pattern as the _IN_EN property above, with its own id field, so reading one
				// never resolves or reads the other.
				get {
					if (MESG_STTING_ID_EXTLINE_ALARM_OUT_EN_jfieldId == IntPtr.Zero)
						MESG_STTING_ID_EXTLINE_ALARM_OUT_EN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_STTING_ID_EXTLINE_ALARM_OUT_EN", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_STTING_ID_EXTLINE_ALARM_OUT_EN_jfieldId);
				}
				set {
					if (MESG_STTING_ID_EXTLINE_ALARM_OUT_EN_jfieldId == IntPtr.Zero)
						MESG_STTING_ID_EXTLINE_ALARM_OUT_EN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_STTING_ID_EXTLINE_ALARM_OUT_EN", "I");
					// Changes only MESG_STTING_ID_EXTLINE_ALARM_OUT_EN; the _IN_EN field keeps its
					// value.
					JNIEnv.SetStaticField (class_ref, MESG_STTING_ID_EXTLINE_ALARM_OUT_EN_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_STTING_ID_GUEST_PASSWD']"
			[Register ("MESG_STTING_ID_GUEST_PASSWD")]
			public static int MesgSttingIdGuestPasswd {
				// Returns an int read from Java like the other members, resolved on first use with
				// the name "MESG_STTING_ID_GUEST_PASSWD".
				get {
					if (MESG_STTING_ID_GUEST_PASSWD_jfieldId == IntPtr.Zero)
						MESG_STTING_ID_GUEST_PASSWD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_STTING_ID_GUEST_PASSWD", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_STTING_ID_GUEST_PASSWD_jfieldId);
				}
				set {
					if (MESG_STTING_ID_GUEST_PASSWD_jfieldId == IntPtr.Zero)
						MESG_STTING_ID_GUEST_PASSWD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_STTING_ID_GUEST_PASSWD", "I");
					// The int written here goes straight into the Java static field through the
					// shared cached id.
					JNIEnv.SetStaticField (class_ref, MESG_STTING_ID_GUEST_PASSWD_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_STTING_ID_SECUPGDEV']"
			[Register ("MESG_STTING_ID_SECUPGDEV")]
			public static int MesgSttingIdSecupgdev {
				// The literal "MESG_STTING_ID_SECUPGDEV" is passed to JNI as written; the property
				// name MesgSttingIdSecupgdev only mirrors it.
				get {
					if (MESG_STTING_ID_SECUPGDEV_jfieldId == IntPtr.Zero)
						MESG_STTING_ID_SECUPGDEV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_STTING_ID_SECUPGDEV", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_STTING_ID_SECUPGDEV_jfieldId);
				}
				set {
					if (MESG_STTING_ID_SECUPGDEV_jfieldId == IntPtr.Zero)
						MESG_STTING_ID_SECUPGDEV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_STTING_ID_SECUPGDEV", "I");
					// Writes use the id that the getter's lookup may already have stored; if
					// neither member has run yet, this check does the lookup first.
					JNIEnv.SetStaticField (class_ref, MESG_STTING_ID_SECUPGDEV_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_STTING_ID_TIMEZONE']"
			[Register ("MESG_STTING_ID_TIMEZONE")]
			public static int MesgSttingIdTimezone {
				// Reads the current Java int each call; the value is not interpreted or converted
				// on the .NET side.
				get {
					if (MESG_STTING_ID_TIMEZONE_jfieldId == IntPtr.Zero)
						MESG_STTING_ID_TIMEZONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_STTING_ID_TIMEZONE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_STTING_ID_TIMEZONE_jfieldId);
				}
				set {
					if (MESG_STTING_ID_TIMEZONE_jfieldId == IntPtr.Zero)
						MESG_STTING_ID_TIMEZONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_STTING_ID_TIMEZONE", "I");
					// Stores the given int unchanged into the Java field.
					JNIEnv.SetStaticField (class_ref, MESG_STTING_ID_TIMEZONE_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_TYPE_GET_FOCUS_ZOOM']"
			[Register ("MESG_TYPE_GET_FOCUS_ZOOM")]
			public static int MesgTypeGetFocusZoom {
				// MESG_TYPE_GET_FOCUS_ZOOM and MESG_TYPE_SET_FOCUS_ZOOM, the last property, are
				// distinct fields with separate id caches, even though their names differ only in
				// GET and SET.
				get {
					if (MESG_TYPE_GET_FOCUS_ZOOM_jfieldId == IntPtr.Zero)
						MESG_TYPE_GET_FOCUS_ZOOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_GET_FOCUS_ZOOM", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_TYPE_GET_FOCUS_ZOOM_jfieldId);
				}
				set {
					if (MESG_TYPE_GET_FOCUS_ZOOM_jfieldId == IntPtr.Zero)
						MESG_TYPE_GET_FOCUS_ZOOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_GET_FOCUS_ZOOM", "I");
					// Despite GET in the field name, this setter writes the Java field like every
					// other setter here.
					JNIEnv.SetStaticField (class_ref, MESG_TYPE_GET_FOCUS_ZOOM_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_TYPE_GET_LAN_IPC_LIST']"
			[Register ("MESG_TYPE_GET_LAN_IPC_LIST")]
			public static int MesgTypeGetLanIpcList {
				// Resolves "MESG_TYPE_GET_LAN_IPC_LIST" once, then reads it with GetStaticIntField
				// on every later call.
				get {
					if (MESG_TYPE_GET_LAN_IPC_LIST_jfieldId == IntPtr.Zero)
						MESG_TYPE_GET_LAN_IPC_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_GET_LAN_IPC_LIST", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_TYPE_GET_LAN_IPC_LIST_jfieldId);
				}
				set {
					if (MESG_TYPE_GET_LAN_IPC_LIST_jfieldId == IntPtr.Zero)
						MESG_TYPE_GET_LAN_IPC_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_GET_LAN_IPC_LIST", "I");
					// Writes through the same cached id as the getter; the lookup only runs while
					// that id is still IntPtr.Zero.
					JNIEnv.SetStaticField (class_ref, MESG_TYPE_GET_LAN_IPC_LIST_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_TYPE_GET_NVRINFO']"
			[Register ("MESG_TYPE_GET_NVRINFO")]
			public static int MesgTypeGetNvrinfo {
				// The key is "MESG_TYPE_GET_NVRINFO", written as a single word after GET, and it
				// must match the Java declaration exactly.
				get {
					if (MESG_TYPE_GET_NVRINFO_jfieldId == IntPtr.Zero)
						MESG_TYPE_GET_NVRINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_GET_NVRINFO", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_TYPE_GET_NVRINFO_jfieldId);
				}
				set {
					if (MESG_TYPE_GET_NVRINFO_jfieldId == IntPtr.Zero)
						MESG_TYPE_GET_NVRINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_GET_NVRINFO", "I");
					// Stores the int into the static Java field, so the next read from this getter
					// returns the stored value.
					JNIEnv.SetStaticField (class_ref, MESG_TYPE_GET_NVRINFO_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_TYPE_SET_AP_MODE_CHANGE']"
			[Register ("MESG_TYPE_SET_AP_MODE_CHANGE")]
			public static int MesgTypeSetApModeChange {
				// First access looks up "MESG_TYPE_SET_AP_MODE_CHANGE"; later accesses reuse the
				// cached id without a lookup.
				get {
					if (MESG_TYPE_SET_AP_MODE_CHANGE_jfieldId == IntPtr.Zero)
						MESG_TYPE_SET_AP_MODE_CHANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_SET_AP_MODE_CHANGE", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_TYPE_SET_AP_MODE_CHANGE_jfieldId);
				}
				set {
					if (MESG_TYPE_SET_AP_MODE_CHANGE_jfieldId == IntPtr.Zero)
						MESG_TYPE_SET_AP_MODE_CHANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_SET_AP_MODE_CHANGE", "I");
					// The value is written as given, with no validation.
					JNIEnv.SetStaticField (class_ref, MESG_TYPE_SET_AP_MODE_CHANGE_jfieldId, value);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.p2p.core.global']/class[@name='P2PConstants']/inner-classes/inner-class[@name='MsgSection']/field[@name='MESG_TYPE_SET_FOCUS_ZOOM']"
			[Register ("MESG_TYPE_SET_FOCUS_ZOOM")]
			public static int MesgTypeSetFocusZoom {
				// Reads the SET variant of the focus zoom field through its own cached id,
				// separate from MesgTypeGetFocusZoom.
				get {
					if (MESG_TYPE_SET_FOCUS_ZOOM_jfieldId == IntPtr.Zero)
						MESG_TYPE_SET_FOCUS_ZOOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_SET_FOCUS_ZOOM", "I");
					return JNIEnv.GetStaticIntField (class_ref, MESG_TYPE_SET_FOCUS_ZOOM_jfieldId);
				}
				set {
					if (MESG_TYPE_SET_FOCUS_ZOOM_jfieldId == IntPtr.Zero)
						MESG_TYPE_SET_FOCUS_ZOOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MESG_TYPE_SET_FOCUS_ZOOM", "I");
					// Writes only MESG_TYPE_SET_FOCUS_ZOOM; the GET field keeps its value and its
					// own cached id.
					JNIEnv.SetStaticField (class_ref, MESG_TYPE_SET_FOCUS_ZOOM_jfieldId, value);
				}
			}
		}
	}
}
