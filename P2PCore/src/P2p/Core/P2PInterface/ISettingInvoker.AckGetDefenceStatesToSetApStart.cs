/*
 * Connects a Java-side settings callback interface, ISetting, to .NET in both directions through
 * JNI. For calls arriving from Java, each Get…Handler method builds one delegate over a static n_
 * method and caches it. That n_ method receives the raw JNI environment and object reference,
 * obtains the managed ISetting object for that reference, turns any Java string argument into a
 * .NET string, and forwards the call to the managed method of the same name. For calls going to
 * Java, each public ACK_ method looks up the Java method ID on class_ref the first time it runs,
 * packs its arguments into a stack-allocated JValue array in signature order, and invokes the
 * method on Handle. The cached method IDs and delegates live in fields that every call reads, and
 * any Java string created for a call is released right after the call returns.
 */
using System;
using Android.Runtime;
using Javax.Security.Auth;

namespace Com.P2p.Core.P2PInterface
{
    internal partial class ISettingInvoker
    {
        /// <summary>
        /// Entry point for Java calls with a String and two ints: jnienv is the calling thread's
        /// JNI environment, native__this the Java object's reference, and native_p0 the string's
        /// reference, while p1 and p2 arrive as plain ints needing no conversion.
        /// </summary>
        static void n_ACK_vRetGetDefenceStates_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            // DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so
            // this method never deletes it. The result is typed as the interface, so the forward
            // below dispatches to whichever managed implementation stands behind the Java object.
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a .NET string here, so the managed method receives an
            // ordinary string. The reference stays owned by the caller for the same reason as
            // above.
            string p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Arguments keep their positions across the boundary: Java's first String becomes p0,
            // and the two ints keep their order as p1 and p2.
            __this.ACK_vRetGetDefenceStates(p0, p1, p2);
        }

        /// <summary>
        /// Calls the Java method of the same name on the wrapped object. The string must first
        /// become a JNI reference, so this method allocates one and must release it, unlike the
        /// int-only methods further down.
        /// </summary>
        public unsafe void ACK_vRetGetDefenceStates(string p0, int p1, int p2)
        {
            // The method ID is resolved only when the cached field still holds IntPtr.Zero, so the
            // lookup by name and descriptor runs on the first call and later calls reuse the
            // stored ID. The descriptor "(Ljava/lang/String;II)V" means one String, then two ints,
            // returning void; it must match the Java declaration for the lookup to succeed.
            if (id_ACK_vRetGetDefenceStates_Ljava_lang_String_II == IntPtr.Zero)
                id_ACK_vRetGetDefenceStates_Ljava_lang_String_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetDefenceStates", "(Ljava/lang/String;II)V");
            // Creates a JNI local reference to a new Java string holding p0. That reference is
            // what goes into the argument array, because JNI cannot pass a .NET string directly.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // Three slots, one per descriptor parameter. Stack allocation avoids a heap array, and
            // the buffer is only needed until the synchronous call below returns.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetDefenceStates_Ljava_lang_String_II, __args);
            // Frees the local reference from NewString once Java has finished with it. Without
            // this, every call would add one more local reference that stays alive until the
            // current JNI frame ends, which can be much later on a thread that calls this
            // repeatedly.
            JNIEnv.DeleteLocalRef(native_p0);
        }

#pragma warning disable 0169
        /// <summary>
        /// Creates the Java-to-.NET delegate on first request and returns the same instance
        /// afterwards. Keeping it in a field keeps it reachable, so the callback it wraps stays
        /// alive while it is referenced.
        /// </summary>
        static Delegate GetACK_vRetGetDefenceWorkGroup_IIHandler()
        {
            // The cast fixes the delegate shape to (JNI env, object reference, int, int), which
            // matches n_ACK_vRetGetDefenceWorkGroup_II. JNINativeWrapper.CreateDelegate wraps that
            // method so a managed exception from the callback is handled at the JNI boundary
            // instead of unwinding into Java frames.
            if (cb_ACK_vRetGetDefenceWorkGroup_II == null)
                cb_ACK_vRetGetDefenceWorkGroup_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetGetDefenceWorkGroup_II);
            return cb_ACK_vRetGetDefenceWorkGroup_II;
        }

        /// <summary>
        /// Unlike the string variants, both arguments are primitive ints that JNI passes by value,
        /// so only the object reference needs resolving.
        /// </summary>
        static void n_ACK_vRetGetDefenceWorkGroup_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            // Resolves the Java reference to its managed ISetting object without taking ownership
            // of the reference, then the next line forwards both ints unchanged.
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetDefenceWorkGroup(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Int-only counterpart of the string pattern: nothing is allocated on the Java side, so no
        /// reference has to be released afterwards.
        /// </summary>
        public unsafe void ACK_vRetGetDefenceWorkGroup(int p0, int p1)
        {
            // "(II)V" means two ints returning void; the lookup runs once while the field is zero,
            // and later calls reuse the cached ID.
            if (id_ACK_vRetGetDefenceWorkGroup_II == IntPtr.Zero)
                id_ACK_vRetGetDefenceWorkGroup_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetDefenceWorkGroup", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // Invokes the Java method on the object behind Handle with the packed arguments. No
            // cleanup follows, because ints need no JNI reference.
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetDefenceWorkGroup_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazy, cached delegate creation as the work-group handler, bound to
        /// n_ACK_vRetGetDeviceTime_II.
        /// </summary>
        static Delegate GetACK_vRetGetDeviceTime_IIHandler()
        {
            if (cb_ACK_vRetGetDeviceTime_II == null)
                cb_ACK_vRetGetDeviceTime_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetGetDeviceTime_II);
            return cb_ACK_vRetGetDeviceTime_II;
        }

        /// <summary>
        /// Java-side entry for the device-time callback: resolves the managed object, then passes
        /// the two ints straight through in their original order.
        /// </summary>
        static void n_ACK_vRetGetDeviceTime_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetDeviceTime(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards two ints to the Java method ACK_vRetGetDeviceTime on Handle. This is the
        /// lookup, pack and call sequence shown in ACK_vRetGetDefenceWorkGroup, without a release
        /// step.
        /// </summary>
        public unsafe void ACK_vRetGetDeviceTime(int p0, int p1)
        {
            // Only the first call pays for the name and descriptor lookup. If the lookup fails,
            // the field stays zero and the next call repeats the lookup.
            if (id_ACK_vRetGetDeviceTime_II == IntPtr.Zero)
                id_ACK_vRetGetDeviceTime_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetDeviceTime", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetDeviceTime_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate for the device-version callback, creating it only when the
        /// field is still null.
        /// </summary>
        static Delegate GetACK_vRetGetDeviceVersion_IIHandler()
        {
            if (cb_ACK_vRetGetDeviceVersion_II == null)
                cb_ACK_vRetGetDeviceVersion_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetGetDeviceVersion_II);
            return cb_ACK_vRetGetDeviceVersion_II;
        }

        /// <summary>
        /// Receives the device-version callback from Java and dispatches it to the managed ISetting
        /// implementation with p0 and p1 unchanged.
        /// </summary>
        static void n_ACK_vRetGetDeviceVersion_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetDeviceVersion(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends two ints to the Java ACK_vRetGetDeviceVersion method. The argument order must stay
        /// aligned with "(II)V" because both parameters share one type.
        /// </summary>
        public unsafe void ACK_vRetGetDeviceVersion(int p0, int p1)
        {
            if (id_ACK_vRetGetDeviceVersion_II == IntPtr.Zero)
                id_ACK_vRetGetDeviceVersion_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetDeviceVersion", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetDeviceVersion_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazy, cached delegate creation as the other handlers, here bound to
        /// n_ACK_vRetGetFTPInfo_II.
        /// </summary>
        static Delegate GetACK_vRetGetFTPInfo_IIHandler()
        {
            if (cb_ACK_vRetGetFTPInfo_II == null)
                cb_ACK_vRetGetFTPInfo_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetGetFTPInfo_II);
            return cb_ACK_vRetGetFTPInfo_II;
        }

        /// <summary>
        /// Java-to-.NET entry for the FTP-info callback: the object reference is resolved without
        /// taking ownership, and both ints are forwarded as they arrived.
        /// </summary>
        static void n_ACK_vRetGetFTPInfo_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetFTPInfo(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// .NET-to-Java direction of the FTP-info callback: the cached method ID, a two-slot stack
        /// array and one void call on Handle.
        /// </summary>
        public unsafe void ACK_vRetGetFTPInfo(int p0, int p1)
        {
            if (id_ACK_vRetGetFTPInfo_II == IntPtr.Zero)
                id_ACK_vRetGetFTPInfo_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetFTPInfo", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetFTPInfo_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// The cast uses three IntPtr parameters because the Java String arrives as a reference,
        /// followed by the two ints. This shape must match
        /// n_ACK_vRetGetLockInfo_Ljava_lang_String_II exactly for the delegate conversion to
        /// compile.
        /// </summary>
        static Delegate GetACK_vRetGetLockInfo_Ljava_lang_String_IIHandler()
        {
            if (cb_ACK_vRetGetLockInfo_Ljava_lang_String_II == null)
                cb_ACK_vRetGetLockInfo_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_ACK_vRetGetLockInfo_Ljava_lang_String_II);
            return cb_ACK_vRetGetLockInfo_Ljava_lang_String_II;
        }

        /// <summary>
        /// String-carrying entry from Java: besides resolving the object, it must convert native_p0
        /// before the managed call.
        /// </summary>
        static void n_ACK_vRetGetLockInfo_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string's contents into a .NET string. The Java reference itself is
            // not released here, because its owner is the JNI caller.
            string p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetLockInfo(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same shape as ACK_vRetGetDefenceStates: a string reference is created, passed as slot 0
        /// with the ints in slots 1 and 2, then deleted after the call.
        /// </summary>
        public unsafe void ACK_vRetGetLockInfo(string p0, int p1, int p2)
        {
            if (id_ACK_vRetGetLockInfo_Ljava_lang_String_II == IntPtr.Zero)
                id_ACK_vRetGetLockInfo_Ljava_lang_String_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetLockInfo", "(Ljava/lang/String;II)V");
            // This local reference exists only for the duration of this call; it is deleted right
            // after CallVoidMethod.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetLockInfo_Ljava_lang_String_II, __args);
            // Releasing the reference after the call, not before, keeps the string valid while
            // Java is still using it as an argument.
            JNIEnv.DeleteLocalRef(native_p0);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the NPC-settings callback, typed with an IntPtr for the string
        /// reference between the object reference and the two ints.
        /// </summary>
        static Delegate GetACK_vRetGetNpcSettings_Ljava_lang_String_IIHandler()
        {
            if (cb_ACK_vRetGetNpcSettings_Ljava_lang_String_II == null)
                cb_ACK_vRetGetNpcSettings_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_ACK_vRetGetNpcSettings_Ljava_lang_String_II);
            return cb_ACK_vRetGetNpcSettings_Ljava_lang_String_II;
        }

        /// <summary>
        /// Resolves the managed object and converts the string before forwarding, as in the other
        /// String-plus-two-ints entries.
        /// </summary>
        static void n_ACK_vRetGetNpcSettings_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetNpcSettings(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Marshals a .NET string and two ints to the Java ACK_vRetGetNpcSettings method, using
        /// descriptor "(Ljava/lang/String;II)V" for the one-time lookup.
        /// </summary>
        public unsafe void ACK_vRetGetNpcSettings(string p0, int p1, int p2)
        {
            if (id_ACK_vRetGetNpcSettings_Ljava_lang_String_II == IntPtr.Zero)
                id_ACK_vRetGetNpcSettings_Ljava_lang_String_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetNpcSettings", "(Ljava/lang/String;II)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetNpcSettings_Ljava_lang_String_II, __args);
            // Deletes the temporary string reference so repeated calls on one thread do not
            // accumulate local references.
            JNIEnv.DeleteLocalRef(native_p0);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate creation for the PIR-light callback, matching the two-int shape of
        /// n_ACK_vRetGetPIRLight_II.
        /// </summary>
        static Delegate GetACK_vRetGetPIRLight_IIHandler()
        {
            if (cb_ACK_vRetGetPIRLight_II == null)
                cb_ACK_vRetGetPIRLight_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetGetPIRLight_II);
            return cb_ACK_vRetGetPIRLight_II;
        }

        /// <summary>
        /// Java-side entry: ownership of native__this stays with JNI, and p0 and p1 are passed
        /// through untouched.
        /// </summary>
        static void n_ACK_vRetGetPIRLight_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetPIRLight(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends two ints to Java through the cached ID for "ACK_vRetGetPIRLight", "(II)V".
        /// </summary>
        public unsafe void ACK_vRetGetPIRLight(int p0, int p1)
        {
            if (id_ACK_vRetGetPIRLight_II == IntPtr.Zero)
                id_ACK_vRetGetPIRLight_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetPIRLight", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetPIRLight_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Same lazily created and cached delegate as the other two-int handlers, here for the
        /// record-file-list callback.
        /// </summary>
        static Delegate GetACK_vRetGetRecordFileList_IIHandler()
        {
            if (cb_ACK_vRetGetRecordFileList_II == null)
                cb_ACK_vRetGetRecordFileList_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetGetRecordFileList_II);
            return cb_ACK_vRetGetRecordFileList_II;
        }

        /// <summary>
        /// Dispatches the record-file-list callback from Java to the managed implementation, with
        /// no argument conversion needed.
        /// </summary>
        static void n_ACK_vRetGetRecordFileList_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetRecordFileList(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Two-int call to the Java method of the same name. The JValue buffer lives on the stack
        /// only until this method returns.
        /// </summary>
        public unsafe void ACK_vRetGetRecordFileList(int p0, int p1)
        {
            if (id_ACK_vRetGetRecordFileList_II == IntPtr.Zero)
                id_ACK_vRetGetRecordFileList_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetRecordFileList", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetRecordFileList_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the SD-card callback delegate; repeated calls return the same
        /// instance.
        /// </summary>
        static Delegate GetACK_vRetGetSDCard_IIHandler()
        {
            if (cb_ACK_vRetGetSDCard_II == null)
                cb_ACK_vRetGetSDCard_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetGetSDCard_II);
            return cb_ACK_vRetGetSDCard_II;
        }

        /// <summary>
        /// Java-to-.NET forwarding for the SD-card callback, the same as the other int-only
        /// entries.
        /// </summary>
        static void n_ACK_vRetGetSDCard_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetSDCard(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls ACK_vRetGetSDCard on the Java object; the method ID is fetched once and reused
        /// while the field is non-zero.
        /// </summary>
        public unsafe void ACK_vRetGetSDCard(int p0, int p1)
        {
            if (id_ACK_vRetGetSDCard_II == IntPtr.Zero)
                id_ACK_vRetGetSDCard_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetSDCard", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetSDCard_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the sensor-switch callback, with the (env, object, int, int) shape.
        /// </summary>
        static Delegate GetACK_vRetGetSensorSwitchs_IIHandler()
        {
            if (cb_ACK_vRetGetSensorSwitchs_II == null)
                cb_ACK_vRetGetSensorSwitchs_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetGetSensorSwitchs_II);
            return cb_ACK_vRetGetSensorSwitchs_II;
        }

        /// <summary>
        /// Resolves the managed object for the sensor-switch callback and forwards both ints
        /// unchanged.
        /// </summary>
        static void n_ACK_vRetGetSensorSwitchs_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetSensorSwitchs(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Packs p0 into slot 0 and p1 into slot 1, then calls ACK_vRetGetSensorSwitchs on Handle.
        /// </summary>
        public unsafe void ACK_vRetGetSensorSwitchs(int p0, int p1)
        {
            if (id_ACK_vRetGetSensorSwitchs_II == IntPtr.Zero)
                id_ACK_vRetGetSensorSwitchs_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetSensorSwitchs", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetSensorSwitchs_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily created delegate for the video-quality callback; the null check keeps creation to
        /// the first request while the field is unset.
        /// </summary>
        static Delegate GetACK_vRetGetVideoQuality_IIHandler()
        {
            if (cb_ACK_vRetGetVideoQuality_II == null)
                cb_ACK_vRetGetVideoQuality_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetGetVideoQuality_II);
            return cb_ACK_vRetGetVideoQuality_II;
        }

        /// <summary>
        /// Java entry for the video-quality callback; only the object reference needs resolving.
        /// </summary>
        static void n_ACK_vRetGetVideoQuality_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetVideoQuality(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Two-int call into Java's ACK_vRetGetVideoQuality using the cached method ID.
        /// </summary>
        public unsafe void ACK_vRetGetVideoQuality(int p0, int p1)
        {
            if (id_ACK_vRetGetVideoQuality_II == IntPtr.Zero)
                id_ACK_vRetGetVideoQuality_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetVideoQuality", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetVideoQuality_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the Wi-Fi-list callback, bound to n_ACK_vRetGetWifiList_II.
        /// </summary>
        static Delegate GetACK_vRetGetWifiList_IIHandler()
        {
            if (cb_ACK_vRetGetWifiList_II == null)
                cb_ACK_vRetGetWifiList_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetGetWifiList_II);
            return cb_ACK_vRetGetWifiList_II;
        }

        /// <summary>
        /// Forwards the Wi-Fi-list callback from Java with both ints in their original order.
        /// </summary>
        static void n_ACK_vRetGetWifiList_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetGetWifiList(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends two ints to the Java ACK_vRetGetWifiList method; a missing method ID is looked up
        /// first.
        /// </summary>
        public unsafe void ACK_vRetGetWifiList(int p0, int p1)
        {
            if (id_ACK_vRetGetWifiList_II == IntPtr.Zero)
                id_ACK_vRetGetWifiList_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetGetWifiList", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetGetWifiList_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the message callback; the cast fixes its signature to (env, object,
        /// int, int).
        /// </summary>
        static Delegate GetACK_vRetMessage_IIHandler()
        {
            if (cb_ACK_vRetMessage_II == null)
                cb_ACK_vRetMessage_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetMessage_II);
            return cb_ACK_vRetMessage_II;
        }

        /// <summary>
        /// Resolves the Java object to its managed ISetting and forwards the two message ints.
        /// </summary>
        static void n_ACK_vRetMessage_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetMessage(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls ACK_vRetMessage on the Java object with two int arguments packed in descriptor
        /// order.
        /// </summary>
        public unsafe void ACK_vRetMessage(int p0, int p1)
        {
            if (id_ACK_vRetMessage_II == IntPtr.Zero)
                id_ACK_vRetMessage_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetMessage", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetMessage_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the delegate for the SD-format callback.
        /// </summary>
        static Delegate GetACK_vRetSdFormat_IIHandler()
        {
            if (cb_ACK_vRetSdFormat_II == null)
                cb_ACK_vRetSdFormat_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetSdFormat_II);
            return cb_ACK_vRetSdFormat_II;
        }

        /// <summary>
        /// Java-to-.NET dispatch for the SD-format callback; no conversion, since both arguments
        /// are primitives.
        /// </summary>
        static void n_ACK_vRetSdFormat_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetSdFormat(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Two-int call to ACK_vRetSdFormat on Handle, with the method ID fetched only when it is
        /// still zero.
        /// </summary>
        public unsafe void ACK_vRetSdFormat(int p0, int p1)
        {
            if (id_ACK_vRetSdFormat_II == IntPtr.Zero)
                id_ACK_vRetSdFormat_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetSdFormat", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetSdFormat_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the alarm-bind-ID callback, created the first time it is requested.
        /// </summary>
        static Delegate GetACK_vRetSetAlarmBindId_IIHandler()
        {
            if (cb_ACK_vRetSetAlarmBindId_II == null)
                cb_ACK_vRetSetAlarmBindId_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetSetAlarmBindId_II);
            return cb_ACK_vRetSetAlarmBindId_II;
        }

        /// <summary>
        /// Forwards the alarm-bind-ID callback from Java to the managed implementation unchanged.
        /// </summary>
        static void n_ACK_vRetSetAlarmBindId_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetSetAlarmBindId(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Packs two ints and calls the Java ACK_vRetSetAlarmBindId method; nothing needs releasing
        /// afterwards.
        /// </summary>
        public unsafe void ACK_vRetSetAlarmBindId(int p0, int p1)
        {
            if (id_ACK_vRetSetAlarmBindId_II == IntPtr.Zero)
                id_ACK_vRetSetAlarmBindId_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetSetAlarmBindId", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetSetAlarmBindId_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate creation for the alarm-center callback.
        /// </summary>
        static Delegate GetACK_vRetSetAlarmCenter_IIHandler()
        {
            if (cb_ACK_vRetSetAlarmCenter_II == null)
                cb_ACK_vRetSetAlarmCenter_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetSetAlarmCenter_II);
            return cb_ACK_vRetSetAlarmCenter_II;
        }

        /// <summary>
        /// Resolves the managed object for the alarm-center callback and passes p0 and p1 through.
        /// </summary>
        static void n_ACK_vRetSetAlarmCenter_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetSetAlarmCenter(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls ACK_vRetSetAlarmCenter on the Java object through the lazily resolved "(II)V"
        /// method ID.
        /// </summary>
        public unsafe void ACK_vRetSetAlarmCenter(int p0, int p1)
        {
            if (id_ACK_vRetSetAlarmCenter_II == IntPtr.Zero)
                id_ACK_vRetSetAlarmCenter_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetSetAlarmCenter", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetSetAlarmCenter_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily created delegate for the alarm-email callback, stored so the same instance is
        /// returned later.
        /// </summary>
        static Delegate GetACK_vRetSetAlarmEmail_IIHandler()
        {
            if (cb_ACK_vRetSetAlarmEmail_II == null)
                cb_ACK_vRetSetAlarmEmail_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetSetAlarmEmail_II);
            return cb_ACK_vRetSetAlarmEmail_II;
        }

        /// <summary>
        /// Java entry for the alarm-email callback, forwarding both ints to the managed method.
        /// </summary>
        static void n_ACK_vRetSetAlarmEmail_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetSetAlarmEmail(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Two-int call into Java's ACK_vRetSetAlarmEmail; slot order follows the parameter order.
        /// </summary>
        public unsafe void ACK_vRetSetAlarmEmail(int p0, int p1)
        {
            if (id_ACK_vRetSetAlarmEmail_II == IntPtr.Zero)
                id_ACK_vRetSetAlarmEmail_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetSetAlarmEmail", "(II)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetSetAlarmEmail_II, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for a String-plus-two-ints callback; the three IntPtr parameters are the
        /// JNI environment, the object reference and the string reference.
        /// </summary>
        static Delegate GetACK_vRetSetApStaWifiInfo_Ljava_lang_String_IIHandler()
        {
            if (cb_ACK_vRetSetApStaWifiInfo_Ljava_lang_String_II == null)
                cb_ACK_vRetSetApStaWifiInfo_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_ACK_vRetSetApStaWifiInfo_Ljava_lang_String_II);
            return cb_ACK_vRetSetApStaWifiInfo_Ljava_lang_String_II;
        }

        /// <summary>
        /// Entry from Java carrying a string: the object is resolved and the string converted
        /// before the managed call.
        /// </summary>
        static void n_ACK_vRetSetApStaWifiInfo_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Produces a .NET copy of the Java string so the managed method never handles a raw
            // JNI reference.
            string p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetSetApStaWifiInfo(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Marshals the string into a temporary Java reference, calls ACK_vRetSetApStaWifiInfo with
        /// it in slot 0, then frees the reference.
        /// </summary>
        public unsafe void ACK_vRetSetApStaWifiInfo(string p0, int p1, int p2)
        {
            if (id_ACK_vRetSetApStaWifiInfo_Ljava_lang_String_II == IntPtr.Zero)
                id_ACK_vRetSetApStaWifiInfo_Ljava_lang_String_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetSetApStaWifiInfo", "(Ljava/lang/String;II)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetSetApStaWifiInfo_Ljava_lang_String_II, __args);
            // The release happens after the call, so the string stays valid for the whole Java
            // invocation.
            JNIEnv.DeleteLocalRef(native_p0);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached delegate for the AP-start callback, again shaped for one string reference
        /// followed by two ints.
        /// </summary>
        static Delegate GetACK_vRetSetApStart_Ljava_lang_String_IIHandler()
        {
            if (cb_ACK_vRetSetApStart_Ljava_lang_String_II == null)
                cb_ACK_vRetSetApStart_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_ACK_vRetSetApStart_Ljava_lang_String_II);
            return cb_ACK_vRetSetApStart_Ljava_lang_String_II;
        }

        /// <summary>
        /// Resolves the object and converts the string argument, then forwards all three values in
        /// order.
        /// </summary>
        static void n_ACK_vRetSetApStart_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ACK_vRetSetApStart(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same create, pack, call and delete sequence as the other string-carrying senders, here
        /// targeting ACK_vRetSetApStart.
        /// </summary>
        public unsafe void ACK_vRetSetApStart(string p0, int p1, int p2)
        {
            if (id_ACK_vRetSetApStart_Ljava_lang_String_II == IntPtr.Zero)
                id_ACK_vRetSetApStart_Ljava_lang_String_II = JNIEnv.GetMethodID(class_ref, "ACK_vRetSetApStart", "(Ljava/lang/String;II)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_ACK_vRetSetApStart_Ljava_lang_String_II, __args);
            // Drops the local string reference now that the Java call has returned.
            JNIEnv.DeleteLocalRef(native_p0);
        }

#pragma warning disable 0169
        /// <summary>
        /// Lazily creates and caches the automatic-upgrade callback delegate with the (env, object,
        /// int, int) shape, returning the same instance on later requests.
        /// </summary>
        static Delegate GetACK_vRetSetAutomaticUpgrade_IIHandler()
        {
            if (cb_ACK_vRetSetAutomaticUpgrade_II == null)
                cb_ACK_vRetSetAutomaticUpgrade_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_ACK_vRetSetAutomaticUpgrade_II);
            return cb_ACK_vRetSetAutomaticUpgrade_II;
        }
#pragma warning restore 0169
    }
}
