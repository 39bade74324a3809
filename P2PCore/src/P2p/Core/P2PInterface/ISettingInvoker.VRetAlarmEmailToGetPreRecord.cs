/*
 * Bridges the ISetting interface and a Java object over JNI, in both directions. Each public
 * method forwards a managed call to the Java method named in its lookup string, on the object
 * behind Handle. It looks up and caches a method ID against class_ref on first use, turns strings,
 * arrays and lists into JNI local references, and packs every argument into a stack-allocated
 * JValue buffer sized to the Java signature. It then calls CallVoidMethod, copies arrays back and
 * releases the references it made. Each Get...Handler method builds and caches a delegate over a
 * static n_ method; that method finds the managed ISetting behind the Java reference, converts the
 * raw JNI arguments, calls the interface method and writes any arrays back to Java. The id_ and
 * cb_ fields are shared caches that start empty and are filled once, the first time they are
 * needed.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.P2PInterface
{
    internal partial class ISettingInvoker : global::Java.Lang.Object, global::Com.P2p.Core.P2PInterface.ISetting, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
    
        /// <summary>
        /// Calls the Java method vRetAlarmEmailResultWithSMTP. Its signature
        /// (ILjava/lang/String;IB[Ljava/lang/String;B)V reads as int, String, int, byte, String[],
        /// byte, with a void return. That is why p3 and p5 are sbyte, since Java bytes are signed,
        /// and why exactly six JValue slots are filled below.
        /// </summary>
        public unsafe void VRetAlarmEmailResultWithSMTP (int p0, string p1, int p2, sbyte p3, string[] p4, sbyte p5)
        {
            // The method ID is looked up only while the cached field is still IntPtr.Zero, and
            // every later call reuses it. The name and signature strings must match the Java
            // declaration exactly, or the lookup finds no method.
            if (id_vRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_B == IntPtr.Zero)
                id_vRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_B = JNIEnv.GetMethodID (class_ref, "vRetAlarmEmailResultWithSMTP", "(ILjava/lang/String;IB[Ljava/lang/String;B)V");
            // The managed string becomes a new Java string local reference. It must stay valid
            // until CallVoidMethod returns, so it is deleted only after the call.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The managed string array is turned into a Java String[] local reference that holds
            // the elements as they are at this moment.
            IntPtr native_p4 = JNIEnv.NewArray (p4);
            // stackalloc puts the six argument slots on this method's own stack, so they need no
            // heap allocation or pinning and vanish when the method returns. Using the pointer is
            // what makes the unsafe modifier necessary.
            JValue* __args = stackalloc JValue [6];
            // The slot order must follow the Java parameter order exactly. Slot 0 holds the int
            // p0, slot 1 the string reference and slot 2 the int p2. Slot 3 holds the byte p3,
            // slot 4 the array reference and slot 5 the byte p5.
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (native_p4);
            __args [5] = new JValue (p5);
            // Invokes the Java method synchronously on the object behind Handle. All the local
            // references created above are still live during this call.
            JNIEnv.CallVoidMethod (Handle, id_vRetAlarmEmailResultWithSMTP_ILjava_lang_String_IBarrayLjava_lang_String_B, __args);
            // Deleting the string reference straight after the call keeps the JNI local reference
            // table from growing while many calls run in one native frame.
            JNIEnv.DeleteLocalRef (native_p1);
            // Only when the caller passed an array is the Java array copied back into p4, so any
            // element the Java side replaced becomes visible to the caller. Only in that case is
            // the array reference released as well.
            if (p4 != null) {
            	JNIEnv.CopyArray (native_p4, p4);
            	JNIEnv.DeleteLocalRef (native_p4);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate the runtime binds as the native body of vRetAlarmPresetMotorPos. It
        /// is created only while cb_vRetAlarmPresetMotorPos_arrayB is null and then reused. Because
        /// the field is static, the delegate stays reachable for as long as the type is loaded.
        /// </summary>
        static Delegate GetVRetAlarmPresetMotorPos_arrayBHandler ()
        {
            // The Action type must list the exact native parameters of
            // n_VRetAlarmPresetMotorPos_arrayB: the JNIEnv pointer, the Java this reference and
            // one IntPtr for the byte array.
            if (cb_vRetAlarmPresetMotorPos_arrayB == null)
                cb_vRetAlarmPresetMotorPos_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VRetAlarmPresetMotorPos_arrayB);
            return cb_vRetAlarmPresetMotorPos_arrayB;
        }
    
        /// <summary>
        /// Java calls this entry point for vRetAlarmPresetMotorPos. It converts the raw references
        /// to managed values, calls the managed implementation and then writes the array back.
        /// </summary>
        static void n_VRetAlarmPresetMotorPos_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // GetObject returns the managed peer for native__this. DoNotTransfer leaves that JNI
            // reference owned by the calling frame, so this method must not delete it. The !
            // operator only quiets nullable analysis and adds no runtime check.
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java byte[] is read into a managed byte[]. The explicit cast is needed because
            // the value GetArray returns is not statically typed as byte[].
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The call goes through the interface, so whichever managed class implements ISetting
            // for this Java object receives it.
            __this.VRetAlarmPresetMotorPos (p0);
            // Because p0 is a separate managed array, edits the handler makes reach Java only
            // through this copy back. A null array skips the step.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Forwards to the Java vRetAlarmPresetMotorPos, whose signature ([B)V is a single byte
        /// array with no return value.
        /// </summary>
        public unsafe void VRetAlarmPresetMotorPos (byte[] p0)
        {
            if (id_vRetAlarmPresetMotorPos_arrayB == IntPtr.Zero)
                id_vRetAlarmPresetMotorPos_arrayB = JNIEnv.GetMethodID (class_ref, "vRetAlarmPresetMotorPos", "([B)V");
            // The managed bytes are copied into a fresh Java byte[] local reference that lives
            // until the release below.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetAlarmPresetMotorPos_arrayB, __args);
            // After the call, any change Java made to the array is copied back into p0, and then
            // the local reference is released. Both steps are skipped for a null p0.
            if (p0 != null) {
            	JNIEnv.CopyArray (native_p0, p0);
            	JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Creates the callback delegate for vRetBindAlarmIdResult once and caches it in
        /// cb_vRetBindAlarmIdResult_IIIarrayLjava_lang_String_. After the two pointers, the
        /// Action's int, int, int, IntPtr mirror the three ints and the String[] in the Java
        /// signature.
        /// </summary>
        static Delegate GetVRetBindAlarmIdResult_IIIarrayLjava_lang_String_Handler ()
        {
            if (cb_vRetBindAlarmIdResult_IIIarrayLjava_lang_String_ == null)
                cb_vRetBindAlarmIdResult_IIIarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_VRetBindAlarmIdResult_IIIarrayLjava_lang_String_);
            return cb_vRetBindAlarmIdResult_IIIarrayLjava_lang_String_;
        }
    
        /// <summary>
        /// The three ints arrive as plain values and need no conversion. Only the String[]
        /// reference has to be turned into a managed array.
        /// </summary>
        static void n_VRetBindAlarmIdResult_IIIarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Passing typeof(string) makes each Java string element become a managed string in a
            // new string[].
            string[] p3 = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
            __this.VRetBindAlarmIdResult (p0, p1, p2, p3);
            // The copy back overwrites the Java array's elements with the managed ones after the
            // handler returns. For example, if the handler sets p3[0] to "x", Java then sees "x"
            // at index 0.
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_p3);
        }
#pragma warning restore 0169
        /// <summary>
        /// Outbound call with signature (III[Ljava/lang/String;)V. It uses four JValue slots, and
        /// the last slot holds the array reference.
        /// </summary>
        public unsafe void VRetBindAlarmIdResult (int p0, int p1, int p2, string[] p3)
        {
            if (id_vRetBindAlarmIdResult_IIIarrayLjava_lang_String_ == IntPtr.Zero)
                id_vRetBindAlarmIdResult_IIIarrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetBindAlarmIdResult", "(III[Ljava/lang/String;)V");
            // The String[] local reference is created before the buffer is filled so that slot 3
            // can hold it.
            IntPtr native_p3 = JNIEnv.NewArray (p3);
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (native_p3);
            JNIEnv.CallVoidMethod (Handle, id_vRetBindAlarmIdResult_IIIarrayLjava_lang_String_, __args);
            // Copy back and release happen together and only for a non-null p3, matching the
            // pattern used by every array parameter in this class.
            if (p3 != null) {
            	JNIEnv.CopyArray (native_p3, p3);
            	JNIEnv.DeleteLocalRef (native_p3);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate for vRetCancelDeviceUpdate. The Java method takes only an int, so
        /// the delegate type adds one int after the two reference pointers.
        /// </summary>
        static Delegate GetVRetCancelDeviceUpdate_IHandler ()
        {
            if (cb_vRetCancelDeviceUpdate_I == null)
                cb_vRetCancelDeviceUpdate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetCancelDeviceUpdate_I);
            return cb_vRetCancelDeviceUpdate_I;
        }
    
        /// <summary>
        /// A primitive int passes straight through, so there is nothing to convert, copy back or
        /// release.
        /// </summary>
        static void n_VRetCancelDeviceUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetCancelDeviceUpdate (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Signature (I)V. No local references are created here, so nothing needs cleaning up after
        /// the call.
        /// </summary>
        public unsafe void VRetCancelDeviceUpdate (int p0)
        {
            if (id_vRetCancelDeviceUpdate_I == IntPtr.Zero)
                id_vRetCancelDeviceUpdate_I = JNIEnv.GetMethodID (class_ref, "vRetCancelDeviceUpdate", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetCancelDeviceUpdate_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The delegate's four trailing types follow the Java order String, int, String, String:
        /// three string references carried as IntPtr around one int.
        /// </summary>
        static Delegate GetVRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_vRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ == null)
                cb_vRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_VRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_);
            return cb_vRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_;
        }
    
        /// <summary>
        /// Each of the three Java strings is read into a managed string. Strings are immutable, so
        /// unlike arrays nothing is written back after the handler runs.
        /// </summary>
        static void n_VRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
            // The managed values go to the interface method in their original order, with the int
            // p1 staying in second place.
            __this.VRetCheckDeviceUpdate (p0, p1, p2, p3);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls vRetCheckDeviceUpdate. Three string local references are created, placed in slots
        /// 0, 2 and 3 around the int in slot 1, and all three are deleted after the call.
        /// </summary>
        public unsafe void VRetCheckDeviceUpdate (string p0, int p1, string p2, string p3)
        {
            if (id_vRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_vRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetCheckDeviceUpdate", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (native_p3);
            JNIEnv.CallVoidMethod (Handle, id_vRetCheckDeviceUpdate_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_, __args);
            // The three DeleteLocalRef calls pair with the three NewString calls above, one for
            // each string argument.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p3);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the native delegate for vRetClearDefenceAreaState, which takes a single int from
        /// Java.
        /// </summary>
        static Delegate GetVRetClearDefenceAreaState_IHandler ()
        {
            if (cb_vRetClearDefenceAreaState_I == null)
                cb_vRetClearDefenceAreaState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetClearDefenceAreaState_I);
            return cb_vRetClearDefenceAreaState_I;
        }
    
        /// <summary>
        /// The managed peer of the Java object is found first and then receives the int unchanged.
        /// </summary>
        static void n_VRetClearDefenceAreaState_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetClearDefenceAreaState (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Forwards one int to the Java vRetClearDefenceAreaState using signature (I)V and a
        /// one-slot argument buffer.
        /// </summary>
        public unsafe void VRetClearDefenceAreaState (int p0)
        {
            if (id_vRetClearDefenceAreaState_I == IntPtr.Zero)
                id_vRetClearDefenceAreaState_I = JNIEnv.GetMethodID (class_ref, "vRetClearDefenceAreaState", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetClearDefenceAreaState_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The signature (II[B)V is two ints followed by a byte array, so the Action lists int,
        /// int, IntPtr after the environment and this pointers.
        /// </summary>
        static Delegate GetVRetCustomCmd_IIarrayBHandler ()
        {
            if (cb_vRetCustomCmd_IIarrayB == null)
                cb_vRetCustomCmd_IIarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_VRetCustomCmd_IIarrayB);
            return cb_vRetCustomCmd_IIarrayB;
        }
    
        /// <summary>
        /// Both ints are used as received. Only the byte array needs converting and writing back.
        /// </summary>
        static void n_VRetCustomCmd_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The handler receives a managed copy of the bytes. The copy back below is how any
            // changes it makes reach Java.
            __this.VRetCustomCmd (p0, p1, p2);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
        }
#pragma warning restore 0169
        /// <summary>
        /// Outbound vRetCustomCmd: the byte array reference goes in slot 2, after p0 and p1, and
        /// three slots are used in all.
        /// </summary>
        public unsafe void VRetCustomCmd (int p0, int p1, byte[] p2)
        {
            if (id_vRetCustomCmd_IIarrayB == IntPtr.Zero)
                id_vRetCustomCmd_IIarrayB = JNIEnv.GetMethodID (class_ref, "vRetCustomCmd", "(II[B)V");
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (native_p2);
            JNIEnv.CallVoidMethod (Handle, id_vRetCustomCmd_IIarrayB, __args);
            // If p2 is not null, Java-side edits are copied back into it and the reference is
            // released afterwards.
            if (p2 != null) {
            	JNIEnv.CopyArray (native_p2, p2);
            	JNIEnv.DeleteLocalRef (native_p2);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for vRetDefenceAreaName, which takes a Java String and a
        /// byte[], both arriving as IntPtr.
        /// </summary>
        static Delegate GetVRetDefenceAreaName_Ljava_lang_String_arrayBHandler ()
        {
            if (cb_vRetDefenceAreaName_Ljava_lang_String_arrayB == null)
                cb_vRetDefenceAreaName_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetDefenceAreaName_Ljava_lang_String_arrayB);
            return cb_vRetDefenceAreaName_Ljava_lang_String_arrayB;
        }
    
        /// <summary>
        /// This callback handles two kinds of reference: the string becomes a managed string, and
        /// the byte array becomes a managed byte[] that is written back afterwards.
        /// </summary>
        static void n_VRetDefenceAreaName_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The string and the converted array reach the interface method together, in the Java
            // order.
            __this.VRetDefenceAreaName (p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Uses both cleanup rules in this class. The string reference is always deleted right
        /// after the call, while the array reference is copied back and deleted only when p1 is not
        /// null.
        /// </summary>
        public unsafe void VRetDefenceAreaName (string p0, byte[] p1)
        {
            if (id_vRetDefenceAreaName_Ljava_lang_String_arrayB == IntPtr.Zero)
                id_vRetDefenceAreaName_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetDefenceAreaName", "(Ljava/lang/String;[B)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_vRetDefenceAreaName_Ljava_lang_String_arrayB, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            if (p1 != null) {
            	JNIEnv.CopyArray (native_p1, p1);
            	JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Here the Java parameter is a java.util.ArrayList, carried as one IntPtr between the
        /// leading int and the two trailing ints.
        /// </summary>
        static Delegate GetVRetDefenceAreaResult_ILjava_util_ArrayList_IIHandler ()
        {
            if (cb_vRetDefenceAreaResult_ILjava_util_ArrayList_II == null)
                cb_vRetDefenceAreaResult_ILjava_util_ArrayList_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int>) n_VRetDefenceAreaResult_ILjava_util_ArrayList_II);
            return cb_vRetDefenceAreaResult_ILjava_util_ArrayList_II;
        }
    
        /// <summary>
        /// The list arrives as a reference, and unlike the array callbacks this one writes nothing
        /// back after the handler returns.
        /// </summary>
        static void n_VRetDefenceAreaResult_ILjava_util_ArrayList_II (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JavaList<int[]>.FromJniHandle presents the Java list as an IList<int[]>.
            // DoNotTransfer means the incoming reference stays owned by the caller.
            global::System.Collections.Generic.IList<int[]> p1 = global::Android.Runtime.JavaList<int[]>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetDefenceAreaResult (p0, p1, p2, p3);
        }
#pragma warning restore 0169
        /// <summary>
        /// Outbound vRetDefenceAreaResult with signature (ILjava/util/ArrayList;II)V: an int, the
        /// list, then two ints.
        /// </summary>
        public unsafe void VRetDefenceAreaResult (int p0, global::System.Collections.Generic.IList<int[]> p1, int p2, int p3)
        {
            if (id_vRetDefenceAreaResult_ILjava_util_ArrayList_II == IntPtr.Zero)
                id_vRetDefenceAreaResult_ILjava_util_ArrayList_II = JNIEnv.GetMethodID (class_ref, "vRetDefenceAreaResult", "(ILjava/util/ArrayList;II)V");
            // ToLocalJniHandle gives a local reference to a Java list for p1. It occupies slot 1
            // and is deleted right after the call, and no copy back into p1 follows.
            IntPtr native_p1 = global::Android.Runtime.JavaList<int[]>.ToLocalJniHandle (p1);
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_vRetDefenceAreaResult_ILjava_util_ArrayList_II, __args);
            JNIEnv.DeleteLocalRef (native_p1);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetDefenceFrag, whose parameters are a String followed by an
        /// int.
        /// </summary>
        static Delegate GetVRetDefenceFrag_Ljava_lang_String_IHandler ()
        {
            if (cb_vRetDefenceFrag_Ljava_lang_String_I == null)
                cb_vRetDefenceFrag_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetDefenceFrag_Ljava_lang_String_I);
            return cb_vRetDefenceFrag_Ljava_lang_String_I;
        }
    
        /// <summary>
        /// Only the string needs conversion. The int is forwarded as it is.
        /// </summary>
        static void n_VRetDefenceFrag_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetDefenceFrag (p0, p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Creates one string local reference for slot 0, puts the int in slot 1 and releases the
        /// string once Java returns.
        /// </summary>
        public unsafe void VRetDefenceFrag (string p0, int p1)
        {
            if (id_vRetDefenceFrag_Ljava_lang_String_I == IntPtr.Zero)
                id_vRetDefenceFrag_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetDefenceFrag", "(Ljava/lang/String;I)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_vRetDefenceFrag_Ljava_lang_String_I, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the native delegate for vRetDefenceSwitchStatus, which takes one int.
        /// </summary>
        static Delegate GetVRetDefenceSwitchStatus_IHandler ()
        {
            if (cb_vRetDefenceSwitchStatus_I == null)
                cb_vRetDefenceSwitchStatus_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetDefenceSwitchStatus_I);
            return cb_vRetDefenceSwitchStatus_I;
        }
    
        /// <summary>
        /// Forwards the int directly to the managed implementation. There are no references to
        /// manage.
        /// </summary>
        static void n_VRetDefenceSwitchStatus_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetDefenceSwitchStatus (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// One-slot call to vRetDefenceSwitchStatus with signature (I)V.
        /// </summary>
        public unsafe void VRetDefenceSwitchStatus (int p0)
        {
            if (id_vRetDefenceSwitchStatus_I == IntPtr.Zero)
                id_vRetDefenceSwitchStatus_I = JNIEnv.GetMethodID (class_ref, "vRetDefenceSwitchStatus", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetDefenceSwitchStatus_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetDefenceSwitchStatusResult, whose only parameter is a byte
        /// array.
        /// </summary>
        static Delegate GetVRetDefenceSwitchStatusResult_arrayBHandler ()
        {
            if (cb_vRetDefenceSwitchStatusResult_arrayB == null)
                cb_vRetDefenceSwitchStatusResult_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VRetDefenceSwitchStatusResult_arrayB);
            return cb_vRetDefenceSwitchStatusResult_arrayB;
        }
    
        /// <summary>
        /// Copies the Java bytes in, runs the handler, then copies the possibly changed bytes back
        /// out, so the handler can change the Java array's contents.
        /// </summary>
        static void n_VRetDefenceSwitchStatusResult_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.VRetDefenceSwitchStatusResult (p0);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Signature ([B)V. The single slot carries the Java copy of p0.
        /// </summary>
        public unsafe void VRetDefenceSwitchStatusResult (byte[] p0)
        {
            if (id_vRetDefenceSwitchStatusResult_arrayB == IntPtr.Zero)
                id_vRetDefenceSwitchStatusResult_arrayB = JNIEnv.GetMethodID (class_ref, "vRetDefenceSwitchStatusResult", "([B)V");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetDefenceSwitchStatusResult_arrayB, __args);
            // A null p0 means nothing is copied back or released; otherwise Java's final contents
            // overwrite p0's elements.
            if (p0 != null) {
            	JNIEnv.CopyArray (native_p0, p0);
            	JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The delegate type lists IntPtr, int, int for the String, int, int parameters of
        /// vRetDeleteDeviceAlarmID.
        /// </summary>
        static Delegate GetVRetDeleteDeviceAlarmID_Ljava_lang_String_IIHandler ()
        {
            if (cb_vRetDeleteDeviceAlarmID_Ljava_lang_String_II == null)
                cb_vRetDeleteDeviceAlarmID_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_VRetDeleteDeviceAlarmID_Ljava_lang_String_II);
            return cb_vRetDeleteDeviceAlarmID_Ljava_lang_String_II;
        }
    
        /// <summary>
        /// Converts the leading string and forwards the two ints unchanged.
        /// </summary>
        static void n_VRetDeleteDeviceAlarmID_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetDeleteDeviceAlarmID (p0, p1, p2);
        }
#pragma warning restore 0169
        /// <summary>
        /// Outbound call with three slots: the string reference in slot 0 and the ints in slots 1
        /// and 2. The string reference is deleted after the call.
        /// </summary>
        public unsafe void VRetDeleteDeviceAlarmID (string p0, int p1, int p2)
        {
            if (id_vRetDeleteDeviceAlarmID_Ljava_lang_String_II == IntPtr.Zero)
                id_vRetDeleteDeviceAlarmID_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "vRetDeleteDeviceAlarmID", "(Ljava/lang/String;II)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_vRetDeleteDeviceAlarmID_Ljava_lang_String_II, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The signature is three ints and an int[], so the Action takes int, int, int, IntPtr
        /// after the two pointers.
        /// </summary>
        static Delegate GetVRetDeviceLanguege_IIIarrayIHandler ()
        {
            if (cb_vRetDeviceLanguege_IIIarrayI == null)
                cb_vRetDeviceLanguege_IIIarrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_VRetDeviceLanguege_IIIarrayI);
            return cb_vRetDeviceLanguege_IIIarrayI;
        }
    
        /// <summary>
        /// typeof(int) makes the Java int[] become a managed int[]. The ints p0 to p2 pass through
        /// as values.
        /// </summary>
        static void n_VRetDeviceLanguege_IIIarrayI (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int[] p3 = (int[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
            __this.VRetDeviceLanguege (p0, p1, p2, p3);
            // The managed int[] is written back element by element into the Java array the handler
            // was given.
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_p3);
        }
#pragma warning restore 0169
        /// <summary>
        /// Forwards to vRetDeviceLanguege with signature (III[I)V. The int array reference is the
        /// fourth slot.
        /// </summary>
        public unsafe void VRetDeviceLanguege (int p0, int p1, int p2, int[] p3)
        {
            if (id_vRetDeviceLanguege_IIIarrayI == IntPtr.Zero)
                id_vRetDeviceLanguege_IIIarrayI = JNIEnv.GetMethodID (class_ref, "vRetDeviceLanguege", "(III[I)V");
            IntPtr native_p3 = JNIEnv.NewArray (p3);
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (native_p3);
            JNIEnv.CallVoidMethod (Handle, id_vRetDeviceLanguege_IIIarrayI, __args);
            // Copies Java-side changes back into p3 and releases the array reference, but only
            // when p3 is not null.
            if (p3 != null) {
            	JNIEnv.CopyArray (native_p3, p3);
            	JNIEnv.DeleteLocalRef (native_p3);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The Java method takes no parameters, so the delegate type carries only the environment
        /// pointer and the Java this reference.
        /// </summary>
        static Delegate GetVRetDeviceNotSupportHandler ()
        {
            if (cb_vRetDeviceNotSupport == null)
                cb_vRetDeviceNotSupport = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VRetDeviceNotSupport);
            return cb_vRetDeviceNotSupport;
        }
    
        /// <summary>
        /// With no arguments to convert, the callback only resolves the managed peer and calls it.
        /// </summary>
        static void n_VRetDeviceNotSupport (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetDeviceNotSupport ();
        }
#pragma warning restore 0169

        /// <summary>
        /// No arguments means no JValue buffer. The CallVoidMethod overload without an argument
        /// pointer is used, so this method is not marked unsafe.
        /// </summary>
        public void VRetDeviceNotSupport ()
        {
            if (id_vRetDeviceNotSupport == IntPtr.Zero)
                id_vRetDeviceNotSupport = JNIEnv.GetMethodID (class_ref, "vRetDeviceNotSupport", "()V");
            JNIEnv.CallVoidMethod (Handle, id_vRetDeviceNotSupport);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Same parameterless shape as the previous handler, this time bound to
        /// n_VRetDeviceNotSupportAlarmCenter and cached in its own field.
        /// </summary>
        static Delegate GetVRetDeviceNotSupportAlarmCenterHandler ()
        {
            if (cb_vRetDeviceNotSupportAlarmCenter == null)
                cb_vRetDeviceNotSupportAlarmCenter = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VRetDeviceNotSupportAlarmCenter);
            return cb_vRetDeviceNotSupportAlarmCenter;
        }
    
        /// <summary>
        /// Resolves the managed ISetting behind native__this and calls its parameterless method.
        /// </summary>
        static void n_VRetDeviceNotSupportAlarmCenter (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetDeviceNotSupportAlarmCenter ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature ()V. It makes a direct call with no argument buffer and creates no local
        /// references to free.
        /// </summary>
        public void VRetDeviceNotSupportAlarmCenter ()
        {
            if (id_vRetDeviceNotSupportAlarmCenter == IntPtr.Zero)
                id_vRetDeviceNotSupportAlarmCenter = JNIEnv.GetMethodID (class_ref, "vRetDeviceNotSupportAlarmCenter", "()V");
            JNIEnv.CallVoidMethod (Handle, id_vRetDeviceNotSupportAlarmCenter);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The Action type's IntPtr, int, int match the String, int, int parameters of
        /// vRetDeviceType.
        /// </summary>
        static Delegate GetVRetDeviceType_Ljava_lang_String_IIHandler ()
        {
            if (cb_vRetDeviceType_Ljava_lang_String_II == null)
                cb_vRetDeviceType_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_VRetDeviceType_Ljava_lang_String_II);
            return cb_vRetDeviceType_Ljava_lang_String_II;
        }
    
        /// <summary>
        /// The string is read from the JNI reference, and the two ints are passed to the handler
        /// unchanged.
        /// </summary>
        static void n_VRetDeviceType_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetDeviceType (p0, p1, p2);
        }
#pragma warning restore 0169
    
        /// <summary>
        /// Calls vRetDeviceType with the string reference in slot 0 and the two ints in slots 1 and
        /// 2, then deletes the string reference.
        /// </summary>
        public unsafe void VRetDeviceType (string p0, int p1, int p2)
        {
            if (id_vRetDeviceType_Ljava_lang_String_II == IntPtr.Zero)
                id_vRetDeviceType_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "vRetDeviceType", "(Ljava/lang/String;II)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_vRetDeviceType_Ljava_lang_String_II, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// vRetDoDeviceUpdate has the same String, int, int shape as vRetDeviceType but its own
        /// cached delegate and method ID.
        /// </summary>
        static Delegate GetVRetDoDeviceUpdate_Ljava_lang_String_IIHandler ()
        {
            if (cb_vRetDoDeviceUpdate_Ljava_lang_String_II == null)
                cb_vRetDoDeviceUpdate_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_VRetDoDeviceUpdate_Ljava_lang_String_II);
            return cb_vRetDoDeviceUpdate_Ljava_lang_String_II;
        }
    
        /// <summary>
        /// Converts the string argument and forwards everything to VRetDoDeviceUpdate on the
        /// managed peer.
        /// </summary>
        static void n_VRetDoDeviceUpdate_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetDoDeviceUpdate (p0, p1, p2);
        }
#pragma warning restore 0169
        /// <summary>
        /// Three-slot outbound call. The Java string built from p0 is released right after
        /// CallVoidMethod returns.
        /// </summary>
        public unsafe void VRetDoDeviceUpdate (string p0, int p1, int p2)
        {
            if (id_vRetDoDeviceUpdate_Ljava_lang_String_II == IntPtr.Zero)
                id_vRetDoDeviceUpdate_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "vRetDoDeviceUpdate", "(Ljava/lang/String;II)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_vRetDoDeviceUpdate_Ljava_lang_String_II, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetFTPConfigInfo, whose String and byte[] parameters both
        /// arrive as references.
        /// </summary>
        static Delegate GetVRetFTPConfigInfo_Ljava_lang_String_arrayBHandler ()
        {
            if (cb_vRetFTPConfigInfo_Ljava_lang_String_arrayB == null)
                cb_vRetFTPConfigInfo_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetFTPConfigInfo_Ljava_lang_String_arrayB);
            return cb_vRetFTPConfigInfo_Ljava_lang_String_arrayB;
        }
    
        /// <summary>
        /// The string is converted once and not written back, while the byte array is converted and
        /// written back after the handler runs.
        /// </summary>
        static void n_VRetFTPConfigInfo_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.VRetFTPConfigInfo (p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Outbound vRetFTPConfigInfo with signature (Ljava/lang/String;[B)V. It builds two local
        /// references and cleans each one up by its own rule afterwards.
        /// </summary>
        public unsafe void VRetFTPConfigInfo (string p0, byte[] p1)
        {
            if (id_vRetFTPConfigInfo_Ljava_lang_String_arrayB == IntPtr.Zero)
                id_vRetFTPConfigInfo_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetFTPConfigInfo", "(Ljava/lang/String;[B)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_vRetFTPConfigInfo_Ljava_lang_String_arrayB, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            // The array copy back and release are guarded by the null check, while the string
            // release above is not.
            if (p1 != null) {
            	JNIEnv.CopyArray (native_p1, p1);
            	JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The signature (I[BI)V puts the byte array between two ints, so the IntPtr is the middle
        /// type after the two pointers.
        /// </summary>
        static Delegate GetVRetFishEyeData_IarrayBIHandler ()
        {
            if (cb_vRetFishEyeData_IarrayBI == null)
                cb_vRetFishEyeData_IarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_VRetFishEyeData_IarrayBI);
            return cb_vRetFishEyeData_IarrayBI;
        }
    
        /// <summary>
        /// Both ints are taken as given, and the byte[] in the middle position is copied in and
        /// later copied back.
        /// </summary>
        static void n_VRetFishEyeData_IarrayBI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.VRetFishEyeData (p0, p1, p2);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls vRetFishEyeData with p0 in slot 0, the byte array reference in slot 1 and p2 in
        /// slot 2.
        /// </summary>
        public unsafe void VRetFishEyeData (int p0, byte[] p1, int p2)
        {
            if (id_vRetFishEyeData_IarrayBI == IntPtr.Zero)
                id_vRetFishEyeData_IarrayBI = JNIEnv.GetMethodID (class_ref, "vRetFishEyeData", "(I[BI)V");
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_vRetFishEyeData_IarrayBI, __args);
            // When p1 is not null, Java's final array contents are copied into it before the
            // reference is released.
            if (p1 != null) {
            	JNIEnv.CopyArray (native_p1, p1);
            	JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the callback delegate for vRetFishInfo, which, like vRetFTPConfigInfo, takes a
        /// String and a byte[].
        /// </summary>
        static Delegate GetVRetFishInfo_Ljava_lang_String_arrayBHandler ()
        {
            if (cb_vRetFishInfo_Ljava_lang_String_arrayB == null)
                cb_vRetFishInfo_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetFishInfo_Ljava_lang_String_arrayB);
            return cb_vRetFishInfo_Ljava_lang_String_arrayB;
        }
    
        /// <summary>
        /// Reads the string, copies the bytes into a managed array, calls the handler and writes
        /// the bytes back.
        /// </summary>
        static void n_VRetFishInfo_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.VRetFishInfo (p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Two-slot call with signature (Ljava/lang/String;[B)V. The string reference is always
        /// freed, and the array reference is freed only for a non-null p1.
        /// </summary>
        public unsafe void VRetFishInfo (string p0, byte[] p1)
        {
            if (id_vRetFishInfo_Ljava_lang_String_arrayB == IntPtr.Zero)
                id_vRetFishInfo_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetFishInfo", "(Ljava/lang/String;[B)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_vRetFishInfo_Ljava_lang_String_arrayB, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            if (p1 != null) {
            	JNIEnv.CopyArray (native_p1, p1);
            	JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetFocusZoom, which takes a String and then an int.
        /// </summary>
        static Delegate GetVRetFocusZoom_Ljava_lang_String_IHandler ()
        {
            if (cb_vRetFocusZoom_Ljava_lang_String_I == null)
                cb_vRetFocusZoom_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetFocusZoom_Ljava_lang_String_I);
            return cb_vRetFocusZoom_Ljava_lang_String_I;
        }
    
        /// <summary>
        /// Converts the string and passes the int through to VRetFocusZoom.
        /// </summary>
        static void n_VRetFocusZoom_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetFocusZoom (p0, p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Builds a single string local reference for slot 0, calls Java and deletes it afterwards.
        /// </summary>
        public unsafe void VRetFocusZoom (string p0, int p1)
        {
            if (id_vRetFocusZoom_Ljava_lang_String_I == IntPtr.Zero)
                id_vRetFocusZoom_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetFocusZoom", "(Ljava/lang/String;I)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_vRetFocusZoom_Ljava_lang_String_I, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGPIOStatus, which takes a String and then a byte[].
        /// </summary>
        static Delegate GetVRetGPIOStatus_Ljava_lang_String_arrayBHandler ()
        {
            if (cb_vRetGPIOStatus_Ljava_lang_String_arrayB == null)
                cb_vRetGPIOStatus_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetGPIOStatus_Ljava_lang_String_arrayB);
            return cb_vRetGPIOStatus_Ljava_lang_String_arrayB;
        }
    
        /// <summary>
        /// The byte[] handed to the managed handler is a copy, so the CopyArray after the call is
        /// what carries any edits back to Java.
        /// </summary>
        static void n_VRetGPIOStatus_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.VRetGPIOStatus (p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls vRetGPIOStatus. The string reference is deleted right after the call, and the
        /// array is copied back and deleted only if p1 is not null.
        /// </summary>
        public unsafe void VRetGPIOStatus (string p0, byte[] p1)
        {
            if (id_vRetGPIOStatus_Ljava_lang_String_arrayB == IntPtr.Zero)
                id_vRetGPIOStatus_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetGPIOStatus", "(Ljava/lang/String;[B)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_vRetGPIOStatus_Ljava_lang_String_arrayB, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            if (p1 != null) {
            	JNIEnv.CopyArray (native_p1, p1);
            	JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The Java order is int, int, String, int, String, so the string references arrive as the
        /// third and fifth values after the two pointers.
        /// </summary>
        static Delegate GetVRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_Handler ()
        {
            if (cb_vRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_ == null)
                cb_vRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, int, IntPtr>) n_VRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_);
            return cb_vRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_;
        }
    
        /// <summary>
        /// Only native_p2 and native_p4 need converting. The three ints are forwarded in their
        /// original positions.
        /// </summary>
        static void n_VRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, int p3, IntPtr native_p4)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
            string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetAlarmCenter (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169
        /// <summary>
        /// Five-slot call whose string references sit in slots 2 and 4. Both are created before the
        /// call and both are deleted after it.
        /// </summary>
        public unsafe void VRetGetAlarmCenter (int p0, int p1, string p2, int p3, string p4)
        {
            if (id_vRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
                id_vRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetGetAlarmCenter", "(IILjava/lang/String;ILjava/lang/String;)V");
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p4 = JNIEnv.NewString (p4);
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (native_p4);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetAlarmCenter_IILjava_lang_String_ILjava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p4);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetAllarmImage, with the String between two ints as in
        /// (ILjava/lang/String;I)V.
        /// </summary>
        static Delegate GetVRetGetAllarmImage_ILjava_lang_String_IHandler ()
        {
            if (cb_vRetGetAllarmImage_ILjava_lang_String_I == null)
                cb_vRetGetAllarmImage_ILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int>) n_VRetGetAllarmImage_ILjava_lang_String_I);
            return cb_vRetGetAllarmImage_ILjava_lang_String_I;
        }
    
        /// <summary>
        /// Converts the middle string argument and forwards the surrounding ints untouched.
        /// </summary>
        static void n_VRetGetAllarmImage_ILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetAllarmImage (p0, p1, p2);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls the Java method with the string reference in slot 1, then releases that reference.
        /// </summary>
        public unsafe void VRetGetAllarmImage (int p0, string p1, int p2)
        {
            if (id_vRetGetAllarmImage_ILjava_lang_String_I == IntPtr.Zero)
                id_vRetGetAllarmImage_ILjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetGetAllarmImage", "(ILjava/lang/String;I)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetAllarmImage_ILjava_lang_String_I, __args);
            JNIEnv.DeleteLocalRef (native_p1);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetApIsWifiSetting, which takes a String and a byte[].
        /// </summary>
        static Delegate GetVRetGetApIsWifiSetting_Ljava_lang_String_arrayBHandler ()
        {
            if (cb_vRetGetApIsWifiSetting_Ljava_lang_String_arrayB == null)
                cb_vRetGetApIsWifiSetting_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetGetApIsWifiSetting_Ljava_lang_String_arrayB);
            return cb_vRetGetApIsWifiSetting_Ljava_lang_String_arrayB;
        }
    
        /// <summary>
        /// Converts both references, calls the handler and copies the managed bytes back to the
        /// Java array when one was passed.
        /// </summary>
        static void n_VRetGetApIsWifiSetting_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.VRetGetApIsWifiSetting (p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Outbound call with signature (Ljava/lang/String;[B)V, following the same
        /// string-then-array cleanup order as the other String and byte[] methods.
        /// </summary>
        public unsafe void VRetGetApIsWifiSetting (string p0, byte[] p1)
        {
            if (id_vRetGetApIsWifiSetting_Ljava_lang_String_arrayB == IntPtr.Zero)
                id_vRetGetApIsWifiSetting_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetGetApIsWifiSetting", "(Ljava/lang/String;[B)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetApIsWifiSetting_Ljava_lang_String_arrayB, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            if (p1 != null) {
            	JNIEnv.CopyArray (native_p1, p1);
            	JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the single-int callback vRetGetAudioDeviceType.
        /// </summary>
        static Delegate GetVRetGetAudioDeviceType_IHandler ()
        {
            if (cb_vRetGetAudioDeviceType_I == null)
                cb_vRetGetAudioDeviceType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetAudioDeviceType_I);
            return cb_vRetGetAudioDeviceType_I;
        }
    
        /// <summary>
        /// Passes the int straight to the managed handler.
        /// </summary>
        static void n_VRetGetAudioDeviceType_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetAudioDeviceType (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// One int in one slot. No references are created, so nothing is released.
        /// </summary>
        public unsafe void VRetGetAudioDeviceType (int p0)
        {
            if (id_vRetGetAudioDeviceType_I == IntPtr.Zero)
                id_vRetGetAudioDeviceType_I = JNIEnv.GetMethodID (class_ref, "vRetGetAudioDeviceType", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetAudioDeviceType_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the native delegate for vRetGetAutoSnapshotSwitch, an int-only callback.
        /// </summary>
        static Delegate GetVRetGetAutoSnapshotSwitch_IHandler ()
        {
            if (cb_vRetGetAutoSnapshotSwitch_I == null)
                cb_vRetGetAutoSnapshotSwitch_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetAutoSnapshotSwitch_I);
            return cb_vRetGetAutoSnapshotSwitch_I;
        }
    
        /// <summary>
        /// Resolves the managed peer without taking ownership of the Java reference and forwards
        /// the int.
        /// </summary>
        static void n_VRetGetAutoSnapshotSwitch_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetAutoSnapshotSwitch (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Forwards p0 to the Java vRetGetAutoSnapshotSwitch through a one-slot buffer.
        /// </summary>
        public unsafe void VRetGetAutoSnapshotSwitch (int p0)
        {
            if (id_vRetGetAutoSnapshotSwitch_I == IntPtr.Zero)
                id_vRetGetAutoSnapshotSwitch_I = JNIEnv.GetMethodID (class_ref, "vRetGetAutoSnapshotSwitch", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetAutoSnapshotSwitch_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetAutomaticUpgrade, whose single parameter is an int.
        /// </summary>
        static Delegate GetVRetGetAutomaticUpgrade_IHandler ()
        {
            if (cb_vRetGetAutomaticUpgrade_I == null)
                cb_vRetGetAutomaticUpgrade_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetAutomaticUpgrade_I);
            return cb_vRetGetAutomaticUpgrade_I;
        }
    
        /// <summary>
        /// The int needs no marshalling, so the callback is only a lookup plus a call.
        /// </summary>
        static void n_VRetGetAutomaticUpgrade_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetAutomaticUpgrade (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls the Java method with signature (I)V. The method ID is fetched only on the first
        /// call.
        /// </summary>
        public unsafe void VRetGetAutomaticUpgrade (int p0)
        {
            if (id_vRetGetAutomaticUpgrade_I == IntPtr.Zero)
                id_vRetGetAutomaticUpgrade_I = JNIEnv.GetMethodID (class_ref, "vRetGetAutomaticUpgrade", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetAutomaticUpgrade_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetBuzzerResult, which receives one int from Java.
        /// </summary>
        static Delegate GetVRetGetBuzzerResult_IHandler ()
        {
            if (cb_vRetGetBuzzerResult_I == null)
                cb_vRetGetBuzzerResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetBuzzerResult_I);
            return cb_vRetGetBuzzerResult_I;
        }
    
        /// <summary>
        /// Forwards the int result to the managed ISetting implementation.
        /// </summary>
        static void n_VRetGetBuzzerResult_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetBuzzerResult (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Single-slot outbound call to vRetGetBuzzerResult.
        /// </summary>
        public unsafe void VRetGetBuzzerResult (int p0)
        {
            if (id_vRetGetBuzzerResult_I == IntPtr.Zero)
                id_vRetGetBuzzerResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetBuzzerResult", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetBuzzerResult_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetDefenceSwitch, an int-only callback.
        /// </summary>
        static Delegate GetVRetGetDefenceSwitch_IHandler ()
        {
            if (cb_vRetGetDefenceSwitch_I == null)
                cb_vRetGetDefenceSwitch_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetDefenceSwitch_I);
            return cb_vRetGetDefenceSwitch_I;
        }
    
        /// <summary>
        /// Passes p0 through unchanged to VRetGetDefenceSwitch.
        /// </summary>
        static void n_VRetGetDefenceSwitch_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetDefenceSwitch (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Forwards one int to Java. There is no cleanup because only a primitive is passed.
        /// </summary>
        public unsafe void VRetGetDefenceSwitch (int p0)
        {
            if (id_vRetGetDefenceSwitch_I == IntPtr.Zero)
                id_vRetGetDefenceSwitch_I = JNIEnv.GetMethodID (class_ref, "vRetGetDefenceSwitch", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetDefenceSwitch_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetDefenceWorkGroup, which takes a String and a byte[].
        /// </summary>
        static Delegate GetVRetGetDefenceWorkGroup_Ljava_lang_String_arrayBHandler ()
        {
            if (cb_vRetGetDefenceWorkGroup_Ljava_lang_String_arrayB == null)
                cb_vRetGetDefenceWorkGroup_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_VRetGetDefenceWorkGroup_Ljava_lang_String_arrayB);
            return cb_vRetGetDefenceWorkGroup_Ljava_lang_String_arrayB;
        }
    
        /// <summary>
        /// The managed copy of the byte array is written back into the Java array after the handler
        /// returns, as long as the array is not null.
        /// </summary>
        static void n_VRetGetDefenceWorkGroup_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.VRetGetDefenceWorkGroup (p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Two local references are created for the call. The string one is always deleted, and the
        /// array one after its copy back only when p1 is not null.
        /// </summary>
        public unsafe void VRetGetDefenceWorkGroup (string p0, byte[] p1)
        {
            if (id_vRetGetDefenceWorkGroup_Ljava_lang_String_arrayB == IntPtr.Zero)
                id_vRetGetDefenceWorkGroup_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "vRetGetDefenceWorkGroup", "(Ljava/lang/String;[B)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetDefenceWorkGroup_Ljava_lang_String_arrayB, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            if (p1 != null) {
            	JNIEnv.CopyArray (native_p1, p1);
            	JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetDeviceTimeResult, whose only parameter is a String,
        /// carried as one IntPtr.
        /// </summary>
        static Delegate GetVRetGetDeviceTimeResult_Ljava_lang_String_Handler ()
        {
            if (cb_vRetGetDeviceTimeResult_Ljava_lang_String_ == null)
                cb_vRetGetDeviceTimeResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VRetGetDeviceTimeResult_Ljava_lang_String_);
            return cb_vRetGetDeviceTimeResult_Ljava_lang_String_;
        }
    
        /// <summary>
        /// Converts the single Java string and forwards it. There is nothing to write back.
        /// </summary>
        static void n_VRetGetDeviceTimeResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetDeviceTimeResult (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Wraps p0 in a Java string local reference, passes it in slot 0 and deletes it when the
        /// call returns.
        /// </summary>
        public unsafe void VRetGetDeviceTimeResult (string p0)
        {
            if (id_vRetGetDeviceTimeResult_Ljava_lang_String_ == IntPtr.Zero)
                id_vRetGetDeviceTimeResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "vRetGetDeviceTimeResult", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetDeviceTimeResult_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The seven Action types are the two pointers followed by int, IntPtr, int, int, int,
        /// matching (ILjava/lang/String;III)V.
        /// </summary>
        static Delegate GetVRetGetDeviceVersion_ILjava_lang_String_IIIHandler ()
        {
            if (cb_vRetGetDeviceVersion_ILjava_lang_String_III == null)
                cb_vRetGetDeviceVersion_ILjava_lang_String_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, int, int>) n_VRetGetDeviceVersion_ILjava_lang_String_III);
            return cb_vRetGetDeviceVersion_ILjava_lang_String_III;
        }
    
        /// <summary>
        /// Only the second argument is a reference. The other four are ints forwarded as they are.
        /// </summary>
        static void n_VRetGetDeviceVersion_ILjava_lang_String_III (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3, int p4)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetDeviceVersion (p0, p1, p2, p3, p4);
        }
#pragma warning restore 0169
        /// <summary>
        /// Five-slot call with the string reference in slot 1 between p0 and the three trailing
        /// ints.
        /// </summary>
        public unsafe void VRetGetDeviceVersion (int p0, string p1, int p2, int p3, int p4)
        {
            if (id_vRetGetDeviceVersion_ILjava_lang_String_III == IntPtr.Zero)
                id_vRetGetDeviceVersion_ILjava_lang_String_III = JNIEnv.GetMethodID (class_ref, "vRetGetDeviceVersion", "(ILjava/lang/String;III)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetDeviceVersion_ILjava_lang_String_III, __args);
            JNIEnv.DeleteLocalRef (native_p1);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetFocusZoom, which takes a String and two ints.
        /// </summary>
        static Delegate GetVRetGetFocusZoom_Ljava_lang_String_IIHandler ()
        {
            if (cb_vRetGetFocusZoom_Ljava_lang_String_II == null)
                cb_vRetGetFocusZoom_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_VRetGetFocusZoom_Ljava_lang_String_II);
            return cb_vRetGetFocusZoom_Ljava_lang_String_II;
        }
    
        /// <summary>
        /// Converts the string and passes both ints to the managed handler.
        /// </summary>
        static void n_VRetGetFocusZoom_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetFocusZoom (p0, p1, p2);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java with the string in slot 0 and the ints in slots 1 and 2, then frees the
        /// string reference.
        /// </summary>
        public unsafe void VRetGetFocusZoom (string p0, int p1, int p2)
        {
            if (id_vRetGetFocusZoom_Ljava_lang_String_II == IntPtr.Zero)
                id_vRetGetFocusZoom_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "vRetGetFocusZoom", "(Ljava/lang/String;II)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetFocusZoom_Ljava_lang_String_II, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The signature (I[Ljava/lang/String;[I[IZ)V ends in a Java boolean (Z), so the Action's
        /// last type is bool, after an int and three array references.
        /// </summary>
        static Delegate GetVRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZHandler ()
        {
            if (cb_vRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZ == null)
                cb_vRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, bool>) n_VRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZ);
            return cb_vRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZ;
        }
    
        /// <summary>
        /// Converts three arrays, a string[] and two int[], while the int and the bool pass through
        /// as values.
        /// </summary>
        static void n_VRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
            int[] p2 = (int[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int));
            int[] p3 = (int[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
            // The handler gets separate managed copies of all three arrays. Each copy is written
            // back below on its own.
            __this.VRetGetFriendStatus (p0, p1, p2, p3, p4);
            // Each array is written back only if it is not null. For example, if only p2 is null,
            // p1 and p3 are still copied back.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_p3);
        }
#pragma warning restore 0169
        /// <summary>
        /// Outbound call with five slots. The three array references take slots 1 to 3, and the
        /// bool takes slot 4.
        /// </summary>
        public unsafe void VRetGetFriendStatus (int p0, string[] p1, int[] p2, int[] p3, bool p4)
        {
            if (id_vRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZ == IntPtr.Zero)
                id_vRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZ = JNIEnv.GetMethodID (class_ref, "vRetGetFriendStatus", "(I[Ljava/lang/String;[I[IZ)V");
            // All three Java arrays are created before the buffer is filled, so every reference is
            // valid during the single call.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            IntPtr native_p3 = JNIEnv.NewArray (p3);
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (native_p3);
            __args [4] = new JValue (p4);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetFriendStatus_IarrayLjava_lang_String_arrayIarrayIZ, __args);
            // Cleanup runs per array. Each non-null managed array gets Java's contents copied back
            // and its reference released, independently of the other two.
            if (p1 != null) {
            	JNIEnv.CopyArray (native_p1, p1);
            	JNIEnv.DeleteLocalRef (native_p1);
            }
            if (p2 != null) {
            	JNIEnv.CopyArray (native_p2, p2);
            	JNIEnv.DeleteLocalRef (native_p2);
            }
            if (p3 != null) {
            	JNIEnv.CopyArray (native_p3, p3);
            	JNIEnv.DeleteLocalRef (native_p3);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetGPIO, which takes a String followed by two ints.
        /// </summary>
        static Delegate GetVRetGetGPIO_Ljava_lang_String_IIHandler ()
        {
            if (cb_vRetGetGPIO_Ljava_lang_String_II == null)
                cb_vRetGetGPIO_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_VRetGetGPIO_Ljava_lang_String_II);
            return cb_vRetGetGPIO_Ljava_lang_String_II;
        }
    
        /// <summary>
        /// Converts the string and forwards the two ints to VRetGetGPIO.
        /// </summary>
        static void n_VRetGetGPIO_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetGPIO (p0, p1, p2);
        }
#pragma warning restore 0169
        /// <summary>
        /// Three-slot outbound call. The string local reference is deleted once Java returns.
        /// </summary>
        public unsafe void VRetGetGPIO (string p0, int p1, int p2)
        {
            if (id_vRetGetGPIO_Ljava_lang_String_II == IntPtr.Zero)
                id_vRetGetGPIO_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "vRetGetGPIO", "(Ljava/lang/String;II)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetGPIO_Ljava_lang_String_II, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetIRLEDResult, a single-int callback.
        /// </summary>
        static Delegate GetVRetGetIRLEDResult_IHandler ()
        {
            if (cb_vRetGetIRLEDResult_I == null)
                cb_vRetGetIRLEDResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetIRLEDResult_I);
            return cb_vRetGetIRLEDResult_I;
        }
    
        /// <summary>
        /// Forwards the int directly to the managed implementation.
        /// </summary>
        static void n_VRetGetIRLEDResult_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetIRLEDResult (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java with one int. The cached method ID avoids a lookup on later calls.
        /// </summary>
        public unsafe void VRetGetIRLEDResult (int p0)
        {
            if (id_vRetGetIRLEDResult_I == IntPtr.Zero)
                id_vRetGetIRLEDResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetIRLEDResult", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetIRLEDResult_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetImageReverseResult, which takes one int.
        /// </summary>
        static Delegate GetVRetGetImageReverseResult_IHandler ()
        {
            if (cb_vRetGetImageReverseResult_I == null)
                cb_vRetGetImageReverseResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetImageReverseResult_I);
            return cb_vRetGetImageReverseResult_I;
        }
    
        /// <summary>
        /// The int arrives as a value, so only the peer lookup happens before the call.
        /// </summary>
        static void n_VRetGetImageReverseResult_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetImageReverseResult (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// One-slot outbound call with signature (I)V.
        /// </summary>
        public unsafe void VRetGetImageReverseResult (int p0)
        {
            if (id_vRetGetImageReverseResult_I == IntPtr.Zero)
                id_vRetGetImageReverseResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetImageReverseResult", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetImageReverseResult_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The Action has eleven type arguments: the two pointers plus the nine Java parameters
        /// int, String[], five int[], byte and long[], in that order.
        /// </summary>
        static Delegate GetVRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJHandler ()
        {
            if (cb_vRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJ == null)
                cb_vRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, sbyte, IntPtr>) n_VRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJ);
            return cb_vRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJ;
        }
    
        /// <summary>
        /// The widest callback here. It converts seven arrays, leaves the int p0 and the sbyte p7
        /// as values, and writes each array back after the handler runs.
        /// </summary>
        static void n_VRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, sbyte p7, IntPtr native_p8)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
            int[] p2 = (int[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int));
            int[] p3 = (int[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
            int[] p4 = (int[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (int));
            int[] p5 = (int[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (int));
            int[] p6 = (int[]) JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (int));
            // [J is a Java long array, so typeof(long) produces a managed long[]. It is the only
            // 64-bit array in this class.
            long[] p8 = (long[]) JNIEnv.GetArray (native_p8, JniHandleOwnership.DoNotTransfer, typeof (long));
            // The handler sees managed copies of every array, so any change it makes is invisible
            // to Java until the copies back below run.
            __this.VRetGetIndexFriendStatus (p0, p1, p2, p3, p4, p5, p6, p7, p8);
            // The seven write-backs run in parameter order, each skipped on its own when its array
            // is null.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
            if (p3 != null)
                JNIEnv.CopyArray (p3, native_p3);
            if (p4 != null)
                JNIEnv.CopyArray (p4, native_p4);
            if (p5 != null)
                JNIEnv.CopyArray (p5, native_p5);
            if (p6 != null)
                JNIEnv.CopyArray (p6, native_p6);
            if (p8 != null)
                JNIEnv.CopyArray (p8, native_p8);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls vRetGetIndexFriendStatus with nine slots. Array references fill slots 1 to 6 and
        /// 8, while p0 goes in slot 0 and the signed byte p7 in slot 7.
        /// </summary>
        public unsafe void VRetGetIndexFriendStatus (int p0, string[] p1, int[] p2, int[] p3, int[] p4, int[] p5, int[] p6, sbyte p7, long[] p8)
        {
            if (id_vRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJ == IntPtr.Zero)
                id_vRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJ = JNIEnv.GetMethodID (class_ref, "vRetGetIndexFriendStatus", "(I[Ljava/lang/String;[I[I[I[I[IB[J)V");
            // Seven Java arrays are allocated up front. Each holds a local reference until its own
            // cleanup block after the call.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            IntPtr native_p3 = JNIEnv.NewArray (p3);
            IntPtr native_p4 = JNIEnv.NewArray (p4);
            IntPtr native_p5 = JNIEnv.NewArray (p5);
            IntPtr native_p6 = JNIEnv.NewArray (p6);
            IntPtr native_p8 = JNIEnv.NewArray (p8);
            JValue* __args = stackalloc JValue [9];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            __args [3] = new JValue (native_p3);
            __args [4] = new JValue (native_p4);
            __args [5] = new JValue (native_p5);
            __args [6] = new JValue (native_p6);
            // p7 is the only non-array value after p0. Slot 7 must hold it so that slot 8 lines up
            // with the [J parameter.
            __args [7] = new JValue (p7);
            __args [8] = new JValue (native_p8);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetIndexFriendStatus_IarrayLjava_lang_String_arrayIarrayIarrayIarrayIarrayIBarrayJ, __args);
            // The seven cleanup blocks are independent. A null array skips only its own copy back
            // and release, so for example a null p5 does not affect p6 or p8.
            if (p1 != null) {
            	JNIEnv.CopyArray (native_p1, p1);
            	JNIEnv.DeleteLocalRef (native_p1);
            }
            if (p2 != null) {
            	JNIEnv.CopyArray (native_p2, p2);
            	JNIEnv.DeleteLocalRef (native_p2);
            }
            if (p3 != null) {
            	JNIEnv.CopyArray (native_p3, p3);
            	JNIEnv.DeleteLocalRef (native_p3);
            }
            if (p4 != null) {
            	JNIEnv.CopyArray (native_p4, p4);
            	JNIEnv.DeleteLocalRef (native_p4);
            }
            if (p5 != null) {
            	JNIEnv.CopyArray (native_p5, p5);
            	JNIEnv.DeleteLocalRef (native_p5);
            }
            if (p6 != null) {
            	JNIEnv.CopyArray (native_p6, p6);
            	JNIEnv.DeleteLocalRef (native_p6);
            }
            if (p8 != null) {
            	JNIEnv.CopyArray (native_p8, p8);
            	JNIEnv.DeleteLocalRef (native_p8);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetInfraredSwitch, which takes one int.
        /// </summary>
        static Delegate GetVRetGetInfraredSwitch_IHandler ()
        {
            if (cb_vRetGetInfraredSwitch_I == null)
                cb_vRetGetInfraredSwitch_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetInfraredSwitch_I);
            return cb_vRetGetInfraredSwitch_I;
        }
    
        /// <summary>
        /// Forwards the int unchanged to VRetGetInfraredSwitch.
        /// </summary>
        static void n_VRetGetInfraredSwitch_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetInfraredSwitch (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// One-slot call. No local references are involved.
        /// </summary>
        public unsafe void VRetGetInfraredSwitch (int p0)
        {
            if (id_vRetGetInfraredSwitch_I == IntPtr.Zero)
                id_vRetGetInfraredSwitch_I = JNIEnv.GetMethodID (class_ref, "vRetGetInfraredSwitch", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetInfraredSwitch_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetLEDResult, with a String followed by an int.
        /// </summary>
        static Delegate GetVRetGetLEDResult_Ljava_lang_String_IHandler ()
        {
            if (cb_vRetGetLEDResult_Ljava_lang_String_I == null)
                cb_vRetGetLEDResult_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VRetGetLEDResult_Ljava_lang_String_I);
            return cb_vRetGetLEDResult_Ljava_lang_String_I;
        }
    
        /// <summary>
        /// The string is converted from its JNI reference, and the int is passed as is.
        /// </summary>
        static void n_VRetGetLEDResult_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetLEDResult (p0, p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Builds the string reference for slot 0, puts p1 in slot 1, calls Java and deletes the
        /// string reference.
        /// </summary>
        public unsafe void VRetGetLEDResult (string p0, int p1)
        {
            if (id_vRetGetLEDResult_Ljava_lang_String_I == IntPtr.Zero)
                id_vRetGetLEDResult_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetGetLEDResult", "(Ljava/lang/String;I)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetLEDResult_Ljava_lang_String_I, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetMotionResult, which takes a single int.
        /// </summary>
        static Delegate GetVRetGetMotionResult_IHandler ()
        {
            if (cb_vRetGetMotionResult_I == null)
                cb_vRetGetMotionResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetMotionResult_I);
            return cb_vRetGetMotionResult_I;
        }
    
        /// <summary>
        /// Resolves the managed peer and passes the int straight through.
        /// </summary>
        static void n_VRetGetMotionResult_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetMotionResult (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Forwards p0 to the Java method with signature (I)V.
        /// </summary>
        public unsafe void VRetGetMotionResult (int p0)
        {
            if (id_vRetGetMotionResult_I == IntPtr.Zero)
                id_vRetGetMotionResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetMotionResult", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetMotionResult_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetMotionSensResult, an int-only callback.
        /// </summary>
        static Delegate GetVRetGetMotionSensResult_IHandler ()
        {
            if (cb_vRetGetMotionSensResult_I == null)
                cb_vRetGetMotionSensResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetMotionSensResult_I);
            return cb_vRetGetMotionSensResult_I;
        }
    
        /// <summary>
        /// No conversion is needed for the single int argument.
        /// </summary>
        static void n_VRetGetMotionSensResult_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetMotionSensResult (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// One-slot outbound call. Its method ID is looked up only while the cached field is still
        /// zero.
        /// </summary>
        public unsafe void VRetGetMotionSensResult (int p0)
        {
            if (id_vRetGetMotionSensResult_I == IntPtr.Zero)
                id_vRetGetMotionSensResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetMotionSensResult", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetMotionSensResult_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetNetTypeResult, which takes one int.
        /// </summary>
        static Delegate GetVRetGetNetTypeResult_IHandler ()
        {
            if (cb_vRetGetNetTypeResult_I == null)
                cb_vRetGetNetTypeResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetNetTypeResult_I);
            return cb_vRetGetNetTypeResult_I;
        }
    
        /// <summary>
        /// Forwards the int to VRetGetNetTypeResult on the managed implementation.
        /// </summary>
        static void n_VRetGetNetTypeResult_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetNetTypeResult (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Calls Java with p0 in its only slot.
        /// </summary>
        public unsafe void VRetGetNetTypeResult (int p0)
        {
            if (id_vRetGetNetTypeResult_I == IntPtr.Zero)
                id_vRetGetNetTypeResult_I = JNIEnv.GetMethodID (class_ref, "vRetGetNetTypeResult", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetNetTypeResult_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// The signature (Ljava/lang/String;[Ljava/lang/String;I)V is a String, then a String[],
        /// then an int, so the Action ends IntPtr, IntPtr, int.
        /// </summary>
        static Delegate GetVRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_IHandler ()
        {
            if (cb_vRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_I == null)
                cb_vRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_VRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_I);
            return cb_vRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_I;
        }
    
        /// <summary>
        /// Converts the string and the string array, forwards the int, and copies the array back
        /// afterwards.
        /// </summary>
        static void n_VRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
            __this.VRetGetNvrIpcList (p0, p1, p2);
            // Any element the handler replaced in p1 is written into the Java String[] here. A
            // null array skips the step.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169
        /// <summary>
        /// Three-slot call. The string reference is deleted unconditionally, and the array
        /// reference is copied back and deleted only for a non-null p1.
        /// </summary>
        public unsafe void VRetGetNvrIpcList (string p0, string[] p1, int p2)
        {
            if (id_vRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_I == IntPtr.Zero)
                id_vRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "vRetGetNvrIpcList", "(Ljava/lang/String;[Ljava/lang/String;I)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetNvrIpcList_Ljava_lang_String_arrayLjava_lang_String_I, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            if (p1 != null) {
            	JNIEnv.CopyArray (native_p1, p1);
            	JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetPIRLightControl, a single-int callback.
        /// </summary>
        static Delegate GetVRetGetPIRLightControl_IHandler ()
        {
            if (cb_vRetGetPIRLightControl_I == null)
                cb_vRetGetPIRLightControl_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetPIRLightControl_I);
            return cb_vRetGetPIRLightControl_I;
        }
    
        /// <summary>
        /// Passes the int straight through to the managed handler.
        /// </summary>
        static void n_VRetGetPIRLightControl_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetPIRLightControl (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// One int in one slot. There is nothing to release afterwards.
        /// </summary>
        public unsafe void VRetGetPIRLightControl (int p0)
        {
            if (id_vRetGetPIRLightControl_I == IntPtr.Zero)
                id_vRetGetPIRLightControl_I = JNIEnv.GetMethodID (class_ref, "vRetGetPIRLightControl", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetPIRLightControl_I, __args);
        }
    
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for vRetGetPreRecord, which takes one int.
        /// </summary>
        static Delegate GetVRetGetPreRecord_IHandler ()
        {
            if (cb_vRetGetPreRecord_I == null)
                cb_vRetGetPreRecord_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_VRetGetPreRecord_I);
            return cb_vRetGetPreRecord_I;
        }
    
        /// <summary>
        /// Resolves the managed ISetting behind the Java reference and forwards the int.
        /// </summary>
        static void n_VRetGetPreRecord_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.VRetGetPreRecord (p0);
        }
#pragma warning restore 0169
        /// <summary>
        /// Forwards p0 to the Java vRetGetPreRecord with signature (I)V. It follows the same
        /// lookup-once, single-slot pattern as the other int-only methods.
        /// </summary>
        public unsafe void VRetGetPreRecord (int p0)
        {
            if (id_vRetGetPreRecord_I == IntPtr.Zero)
                id_vRetGetPreRecord_I = JNIEnv.GetMethodID (class_ref, "vRetGetPreRecord", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_vRetGetPreRecord_I, __args);
        }
    }
}
