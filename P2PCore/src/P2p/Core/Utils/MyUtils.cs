/*
 * Exposes the static fields and static methods of the Java class com/p2p/core/utils/MyUtils to C#
 * through JNI. Every property and method resolves its JNI field or method ID against class_ref on
 * first use and caches it, and class_ref in turn caches the class reference in java_class_handle,
 * so the class lookup comes before every ID lookup. A call turns .NET arguments into JNI values or
 * local references, invokes the Java static member, converts the result back to a .NET value, and
 * releases its local references in finally blocks. Managed arrays passed in are copied to Java and
 * copied back after the call, so writes made on the Java side reach the caller's array. The actual
 * work of each method happens in Java; this class only converts values and manages references.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Content;
using Java.Net;
using Java.Util;

namespace Com.P2p.Core.Utils
{
    /// <summary>
    /// Register binds this managed class to the existing Java class com/p2p/core/utils/MyUtils, and
    /// DoNotGenerateAcw keeps the build from producing a separate Java type for it.
    /// </summary>
    [Register("com/p2p/core/utils/MyUtils", DoNotGenerateAcw = true)]
    public class MyUtils : Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI field IDs for the ten static byte-array fields. Zero means the ID has not
        /// been looked up yet. The getter and setter of the matching property fill it on first use.
        /// </summary>
        static IntPtr aperture_big_jfieldId;
        static IntPtr aperture_smal_jfieldId;
        static IntPtr bbottom_jfieldId;
        static IntPtr bleft_jfieldId;
        static IntPtr bright_jfieldId;
        static IntPtr btop_jfieldId;
        static IntPtr focus_big_jfieldId;
        static IntPtr focus_small_jfieldId;
        static IntPtr zoom_big_jfieldId;
        static IntPtr zoom_small_jfieldId;

        /// <summary>
        /// Receives the Java class reference that JNIEnv.FindClass stores through its ref parameter
        /// in class_ref. The class is therefore looked up once and reused by every ID lookup and
        /// static call below.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Cached JNI method IDs, one per Java method and signature, resolved lazily by the member
        /// that uses them. The two convertPlanTime overloads need separate IDs because a method ID
        /// is tied to the full descriptor, not just the name.
        /// </summary>
        static IntPtr id_ctor;
        static IntPtr id_getCPUVesion;
        static IntPtr id_addURLParems_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_byte2ToShort_arrayBI;
        static IntPtr id_bytes2ToInt_arrayBI;
        static IntPtr id_bytesToInt2_arrayBI;
        static IntPtr id_bytesToInt_arrayBI;
        static IntPtr id_compleInteger_II;
        static IntPtr id_convertDeviceTime_I;
        static IntPtr id_convertPlanTime_I;
        static IntPtr id_convertPlanTime_Ljava_lang_String_;
        static IntPtr id_convertTimeStringToInterval_Ljava_lang_String_;
        static IntPtr id_dip2px_Landroid_content_Context_I;
        static IntPtr id_getAPDeviceIp_Landroid_content_Context_;
        static IntPtr id_getApSendWifi_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
        static IntPtr id_getBitProcessingVersion_Landroid_content_Context_;
        static IntPtr id_getIMEI_Landroid_content_Context_;
        static IntPtr id_getLanguage_Landroid_content_Context_;
        static IntPtr id_getLocalMacAddress_Landroid_content_Context_;
        static IntPtr id_getPrivacyUrl_Landroid_content_Context_;
        static IntPtr id_getRtspPwd_Ljava_lang_String_;
        static IntPtr id_getVersion_Landroid_content_Context_;
        static IntPtr id_intToByte4_I;
        static IntPtr id_intToBytes2_I;
        static IntPtr id_intToBytes_I;
        static IntPtr id_intToInetAddress_I;
        static IntPtr id_intToLong_I;
        static IntPtr id_is868Device_II;
        static IntPtr id_isEqualIntArray_arrayIarrayI;
        static IntPtr id_isNumeric_Ljava_lang_String_;
        static IntPtr id_isZh_Landroid_content_Context_;
        static IntPtr id_shortToByte2_S;
        static IntPtr id_stringArrayToint_arrayLjava_lang_String_;

        /// <summary>
        /// Maps this property to the Java static field aperture_big. The descriptor "[B" used in
        /// the lookups means a Java byte[].
        /// </summary>
        [Register("aperture_big")]
        public static IList<byte> ApertureBig
        {
            // Returns a new wrapper around whatever array the Java field holds at the moment of
            // the call. Only the field ID is cached on the managed side.
            get
            {
                // The field ID depends only on class, name and descriptor, so the getter and
                // setter share one lookup.
                if (aperture_big_jfieldId == IntPtr.Zero)
                    aperture_big_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "aperture_big", "[B");

                // GetStaticObjectField returns a JNI local reference to the Java array.
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, aperture_big_jfieldId);
                // TransferLocalRef hands the local reference to the wrapper, which becomes
                // responsible for releasing it, so the getter does not delete it here.
                return JavaArray<byte>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Replaces the Java field with a Java array built from the assigned list.
            set
            {
                if (aperture_big_jfieldId == IntPtr.Zero)
                    aperture_big_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "aperture_big", "[B");
                // ToLocalJniHandle builds a Java byte[] from the list and returns a local
                // reference that this setter owns.
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    // After the store, the Java field keeps the array reachable by itself, so the
                    // local reference is no longer needed.
                    JNIEnv.SetStaticField (class_ref, aperture_big_jfieldId, native_value);
                }
                finally
                {
                    // Runs even if the store throws, so a failed assignment leaves no local
                    // reference behind. JNI local reference slots are limited per native frame.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binds the Java field aperture_smal, with the same lazy ID lookup and reference ownership
        /// as ApertureBig.
        /// </summary>
        [Register("aperture_smal")]
        public static IList<byte> ApertureSmal
        {
            get
            {
                if (aperture_smal_jfieldId == IntPtr.Zero)
                    aperture_smal_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "aperture_smal", "[B");

                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, aperture_smal_jfieldId);
                // The returned list wraps the array current at this read; a later assignment to
                // the Java field does not update lists already handed out.
                return JavaArray<byte>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (aperture_smal_jfieldId == IntPtr.Zero)
                    aperture_smal_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "aperture_smal", "[B");
                // The Java array is built from the value before the store and freed afterwards, as
                // in the other setters.
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField (class_ref, aperture_smal_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binds the Java field bbottom using the shared get and set pattern: cached field ID,
        /// ownership-transferring read, and a temporary local reference on write.
        /// </summary>
        [Register("bbottom")]
        public static IList<byte> Bbottom
        {
            get
            {
                if (bbottom_jfieldId == IntPtr.Zero)
                    bbottom_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "bbottom", "[B");

                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, bbottom_jfieldId);
                // Ownership of the local reference moves to the returned wrapper.
                return JavaArray<byte>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (bbottom_jfieldId == IntPtr.Zero)
                    bbottom_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "bbottom", "[B");
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField (class_ref, bbottom_jfieldId, native_value);
                }
                finally
                {
                    // Frees the temporary Java array reference whether or not SetStaticField
                    // succeeded.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binds the Java field bleft with the same handling as the other byte-array fields.
        /// </summary>
        [Register("bleft")]
        public static IList<byte> Bleft
        {
            get
            {
                if (bleft_jfieldId == IntPtr.Zero)
                    bleft_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "bleft", "[B");

                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, bleft_jfieldId);
                return JavaArray<byte>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (bleft_jfieldId == IntPtr.Zero)
                    bleft_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "bleft", "[B");
                // The Java array is a copy of the assigned list, so later changes to the managed
                // list do not reach the Java field.
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField (class_ref, bleft_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binds the Java field bright with the same lazy lookup and ownership rules.
        /// </summary>
        [Register("bright")]
        public static IList<byte> Bright
        {
            get
            {
                if (bright_jfieldId == IntPtr.Zero)
                    bright_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "bright", "[B");

                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, bright_jfieldId);
                return JavaArray<byte>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (bright_jfieldId == IntPtr.Zero)
                    bright_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "bright", "[B");
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField (class_ref, bright_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binds the Java field btop with the same lazy lookup and ownership rules.
        /// </summary>
        [Register("btop")]
        public static IList<byte> Btop
        {
            get
            {
                if (btop_jfieldId == IntPtr.Zero)
                    btop_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "btop", "[B");

                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, btop_jfieldId);
                return JavaArray<byte>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (btop_jfieldId == IntPtr.Zero)
                    btop_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "btop", "[B");
                // The local reference exists only for the duration of the store and is released in
                // finally.
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField (class_ref, btop_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binds the Java field focus_big. Its ID is cached separately from focus_small even though
        /// both use the "[B" descriptor.
        /// </summary>
        [Register("focus_big")]
        public static IList<byte> FocusBig
        {
            get
            {
                if (focus_big_jfieldId == IntPtr.Zero)
                    focus_big_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "focus_big", "[B");

                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, focus_big_jfieldId);
                return JavaArray<byte>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (focus_big_jfieldId == IntPtr.Zero)
                    focus_big_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "focus_big", "[B");
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField (class_ref, focus_big_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binds the Java field focus_small with the same handling as focus_big.
        /// </summary>
        [Register("focus_small")]
        public static IList<byte> FocusSmall
        {
            get
            {
                if (focus_small_jfieldId == IntPtr.Zero)
                    focus_small_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "focus_small", "[B");

                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, focus_small_jfieldId);
                return JavaArray<byte>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (focus_small_jfieldId == IntPtr.Zero)
                    focus_small_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "focus_small", "[B");
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField (class_ref, focus_small_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binds the Java field zoom_big with the same lazy lookup and ownership rules.
        /// </summary>
        [Register("zoom_big")]
        public static IList<byte> ZoomBig
        {
            get
            {
                if (zoom_big_jfieldId == IntPtr.Zero)
                    zoom_big_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "zoom_big", "[B");

                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, zoom_big_jfieldId);
                return JavaArray<byte>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (zoom_big_jfieldId == IntPtr.Zero)
                    zoom_big_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "zoom_big", "[B");
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField (class_ref, zoom_big_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Binds the Java field zoom_small, the last of the ten byte-array fields.
        /// </summary>
        [Register("zoom_small")]
        public static IList<byte> ZoomSmall
        {
            get
            {
                if (zoom_small_jfieldId == IntPtr.Zero)
                    zoom_small_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "zoom_small", "[B");

                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, zoom_small_jfieldId);
                return JavaArray<byte>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (zoom_small_jfieldId == IntPtr.Zero)
                    zoom_small_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "zoom_small", "[B");
                IntPtr native_value = JavaArray<byte>.ToLocalJniHandle(value);
                try
                {
                    // Stores the new array reference into the Java static field; the managed side
                    // keeps no copy.
                    JNIEnv.SetStaticField (class_ref, zoom_small_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Resolves the Java class through FindClass, which reads and fills java_class_handle.
        /// Every ID lookup and static call in this class passes this reference, so the lookup must
        /// succeed before any of them can work.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/p2p/core/utils/MyUtils", ref java_class_handle); }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base which Java class this wrapper stands for. It returns the
        /// same reference as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. It matches the typeof(MyUtils) check the public
        /// constructor uses to tell a direct instance from a subclass.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get { return typeof(MyUtils); }
        }

        /// <summary>
        /// Used when a Java MyUtils object already exists and needs a managed wrapper. The transfer
        /// argument says whether the wrapper takes over the given reference or leaves it with the
        /// caller.
        /// </summary>
        protected MyUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java MyUtils object through its no-argument constructor, descriptor "()V",
        /// and binds it to this managed instance.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public MyUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer was attached before this body ran. The
            // constructor returns early so that no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object must be of the subclass's own Java type. It
            // is therefore created from GetType() rather than from class_ref.
            if (GetType() != typeof(MyUtils))
            {
                // StartCreateInstance allocates the Java object, and SetHandle records it before
                // FinishCreateInstance runs the Java constructor. Handle is thus already set if
                // that constructor calls back into managed code.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // Direct MyUtils instances use the cached "<init>" method ID, resolved on the first
            // construction.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // TransferLocalRef lets this object take over the local reference returned by
            // StartCreateInstance.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// Read-only property backed by the Java static method getCPUVesion with descriptor "()I",
        /// meaning no arguments and an int result. Each read calls into Java again; the value is
        /// not cached.
        /// </summary>
        public static int CPUVesion
        {
            [Register("getCPUVesion", "()I", "GetGetCPUVesionHandler")]
            get
            {
                if (id_getCPUVesion == IntPtr.Zero)
                    id_getCPUVesion = JNIEnv.GetStaticMethodID(class_ref, "getCPUVesion", "()I");
                // No arguments are marshalled, so there is nothing to release after the call.
                return JNIEnv.CallStaticIntMethod(class_ref, id_getCPUVesion);
            }
        }

        /// <summary>
        /// Passes a Context and a string to the Java static method addURLParems and returns its
        /// string result. The descriptor
        /// "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;" reads as (Context,
        /// String) returning String.
        /// </summary>
        [Register("addURLParems", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static string AddURLParems(Context p0, string p1)
        {
            if (id_addURLParems_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                id_addURLParems_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "addURLParems", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;");
            // The .NET string is copied into a new Java string whose local reference is released
            // in the finally block.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JValue[] __args = new JValue[2];
                // A Context is already a Java object wrapper, so JValue uses its existing handle
                // and no extra reference is created or freed for it.
                __args[0] = new JValue(p0);
                __args[1] = new JValue(native_p1);
                IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_addURLParems_Landroid_content_Context_Ljava_lang_String_, __args);
                // GetString copies the Java string into a .NET string and, with TransferLocalRef,
                // releases the returned local reference.
                return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the argument string whether the Java call returns or throws.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// The descriptor "([BI)S" means the Java method takes a byte[] and an int and returns a
        /// short. The int p1 is passed unchanged, and its meaning is defined by the Java method.
        /// </summary>
        [Register("byte2ToShort", "([BI)S", "")]
        public static short Byte2ToShort(byte[] p0, int p1)
        {
            if (id_byte2ToShort_arrayBI == IntPtr.Zero)
                id_byte2ToShort_arrayBI = JNIEnv.GetStaticMethodID(class_ref, "byte2ToShort", "([BI)S");
            // NewArray makes a Java copy of p0. The Java method works on that copy, not on the
            // managed array.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue[] __args = new JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                // A Java short maps directly to a C# short, so the result needs no conversion.
                return JNIEnv.CallStaticShortMethod(class_ref, id_byte2ToShort_arrayBI, __args);
            }
            finally
            {
                // The guard skips copy-back and deletion when the caller passed no array.
                if (p0 != null)
                {
                    // Copies the Java array back into p0, so any writes the Java method made are
                    // visible to the caller. If nothing was written, the same values are written
                    // back.
                    JNIEnv.CopyArray(native_p0, p0);
                    // Deleted only after copy-back, because CopyArray still reads through this
                    // reference.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// Same marshalling as Byte2ToShort, but the descriptor "([BI)I" returns a Java int, read
        /// with CallStaticIntMethod.
        /// </summary>
        [Register("bytes2ToInt", "([BI)I", "")]
        public static int Bytes2ToInt(byte[] p0, int p1)
        {
            if (id_bytes2ToInt_arrayBI == IntPtr.Zero)
                id_bytes2ToInt_arrayBI = JNIEnv.GetStaticMethodID(class_ref, "bytes2ToInt", "([BI)I");
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue[] __args = new JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                return JNIEnv.CallStaticIntMethod(class_ref, id_bytes2ToInt_arrayBI, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    // p0 is refreshed from the Java copy even though only an int is returned, so
                    // the caller's array is rewritten on every successful or failed call.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// Shares the "([BI)I" signature with Bytes2ToInt and BytesToInt. The three differ only in
        /// their Java method names, and each has its own cached ID.
        /// </summary>
        [Register("bytesToInt2", "([BI)I", "")]
        public static int BytesToInt2(byte[] p0, int p1)
        {
            if (id_bytesToInt2_arrayBI == IntPtr.Zero)
                id_bytesToInt2_arrayBI = JNIEnv.GetStaticMethodID(class_ref, "bytesToInt2", "([BI)I");
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue[] __args = new JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                return JNIEnv.CallStaticIntMethod(class_ref, id_bytesToInt2_arrayBI, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// Same shape as BytesToInt2, bound to the Java method bytesToInt.
        /// </summary>
        [Register("bytesToInt", "([BI)I", "")]
        public static int BytesToInt(byte[] p0, int p1)
        {
            if (id_bytesToInt_arrayBI == IntPtr.Zero)
                id_bytesToInt_arrayBI = JNIEnv.GetStaticMethodID(class_ref, "bytesToInt", "([BI)I");
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue[] __args = new JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                return JNIEnv.CallStaticIntMethod(class_ref, id_bytesToInt_arrayBI, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    // Follows the same copy-back-then-delete order as the other byte-array
                    // methods.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        /// <summary>
        /// Both ints travel as plain JValues, so nothing is allocated before the call. Only the
        /// returned string reference needs releasing, and GetString takes care of it.
        /// </summary>
        [Register("compleInteger", "(II)Ljava/lang/String;", "")]
        public static string CompleInteger(int p0, int p1)
        {
            if (id_compleInteger_II == IntPtr.Zero)
                id_compleInteger_II = JNIEnv.GetStaticMethodID(class_ref, "compleInteger", "(II)Ljava/lang/String;");
            JValue[] __args = new JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_compleInteger_II, __args);
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The descriptor "(I)Ljava/lang/String;" means one int in and a string out. No argument
        /// references need freeing.
        /// </summary>
        [Register("convertDeviceTime", "(I)Ljava/lang/String;", "")]
        public static string ConvertDeviceTime(int p0)
        {
            if (id_convertDeviceTime_I == IntPtr.Zero)
                id_convertDeviceTime_I = JNIEnv.GetStaticMethodID(class_ref, "convertDeviceTime", "(I)Ljava/lang/String;");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_convertDeviceTime_I, __args);
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The int overload of convertPlanTime. Its sibling below takes a string and returns an
        /// int, and JNI tells them apart by descriptor.
        /// </summary>
        [Register("convertPlanTime", "(I)Ljava/lang/String;", "")]
        public static string ConvertPlanTime(int p0)
        {
            if (id_convertPlanTime_I == IntPtr.Zero)
                id_convertPlanTime_I = JNIEnv.GetStaticMethodID(class_ref, "convertPlanTime", "(I)Ljava/lang/String;");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_convertPlanTime_I, __args);
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The reverse direction of the int overload: "(Ljava/lang/String;)I" takes a string and
        /// returns an int.
        /// </summary>
        [Register("convertPlanTime", "(Ljava/lang/String;)I", "")]
        public static int ConvertPlanTime(string p0)
        {
            if (id_convertPlanTime_Ljava_lang_String_ == IntPtr.Zero)
                id_convertPlanTime_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "convertPlanTime", "(Ljava/lang/String;)I");
            // The Java string made from p0 is freed in finally. The int result needs no release.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue[] __args = new JValue[1];
                __args[0] = new JValue(native_p0);
                return JNIEnv.CallStaticIntMethod(class_ref, id_convertPlanTime_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// The descriptor "(Ljava/lang/String;)J" returns a Java long, which is 64-bit like a C#
        /// long, so the value comes back without narrowing.
        /// </summary>
        [Register("convertTimeStringToInterval", "(Ljava/lang/String;)J", "")]
        public static long ConvertTimeStringToInterval(string p0)
        {
            if (id_convertTimeStringToInterval_Ljava_lang_String_ == IntPtr.Zero)
                id_convertTimeStringToInterval_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "convertTimeStringToInterval", "(Ljava/lang/String;)J");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue[] __args = new JValue[1];
                __args[0] = new JValue(native_p0);
                return JNIEnv.CallStaticLongMethod(class_ref, id_convertTimeStringToInterval_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Takes a Context and an int and returns an int, per "(Landroid/content/Context;I)I".
        /// Neither argument creates a reference that must be freed.
        /// </summary>
        [Register("dip2px", "(Landroid/content/Context;I)I", "")]
        public static int Dip2px(Context p0, int p1)
        {
            if (id_dip2px_Landroid_content_Context_I == IntPtr.Zero)
                id_dip2px_Landroid_content_Context_I = JNIEnv.GetStaticMethodID(class_ref, "dip2px", "(Landroid/content/Context;I)I");
            JValue[] __args = new JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            return JNIEnv.CallStaticIntMethod(class_ref, id_dip2px_Landroid_content_Context_I, __args);
        }

        /// <summary>
        /// Several Context-in, string-out methods below share this pattern. The Context handle goes
        /// in as a JValue, and GetString converts and releases the returned reference.
        /// </summary>
        [Register("getAPDeviceIp", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static string GetAPDeviceIp(Context p0)
        {
            if (id_getAPDeviceIp_Landroid_content_Context_ == IntPtr.Zero)
                id_getAPDeviceIp_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getAPDeviceIp", "(Landroid/content/Context;)Ljava/lang/String;");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_getAPDeviceIp_Landroid_content_Context_, __args);
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The descriptor
        /// "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)[B" reads as
        /// three strings, an int and a string, returning a byte[].
        /// </summary>
        [Register("getApSendWifi", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)[B", "")]
        public static byte[] GetApSendWifi(string p0, string p1, string p2, int p3, string p4)
        {
            if (id_getApSendWifi_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
                id_getApSendWifi_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "getApSendWifi", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)[B");
            // Only the four string arguments need Java strings. p3 is an int and goes into the
            // argument array directly.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            IntPtr native_p4 = JNIEnv.NewString(p4);
            try
            {
                JValue[] __args = new JValue[5];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                __args[2] = new JValue(native_p2);
                // p3 sits in slot 3 so the order matches the descriptor: strings in slots 0, 1, 2
                // and 4, and the int in slot 3.
                __args[3] = new JValue(p3);
                __args[4] = new JValue(native_p4);
                IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_getApSendWifi_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, __args);
                // GetArray copies the returned Java byte[] into a new managed array and releases
                // the local reference. The cast is needed because GetArray returns a general
                // Array.
                return (byte[])JNIEnv.GetArray(__ret, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // The four argument strings are released together after the call, however it ends.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
                JNIEnv.DeleteLocalRef(native_p4);
            }
        }

        /// <summary>
        /// Same Context-in, string-out shape as GetAPDeviceIp, bound to getBitProcessingVersion.
        /// </summary>
        [Register("getBitProcessingVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static string GetBitProcessingVersion(Context p0)
        {
            if (id_getBitProcessingVersion_Landroid_content_Context_ == IntPtr.Zero)
                id_getBitProcessingVersion_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getBitProcessingVersion", "(Landroid/content/Context;)Ljava/lang/String;");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_getBitProcessingVersion_Landroid_content_Context_, __args);
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same Context-in, string-out shape, bound to the Java method getIMEI.
        /// </summary>
        [Register("getIMEI", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static string GetIMEI(Context p0)
        {
            if (id_getIMEI_Landroid_content_Context_ == IntPtr.Zero)
                id_getIMEI_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getIMEI", "(Landroid/content/Context;)Ljava/lang/String;");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_getIMEI_Landroid_content_Context_, __args);
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same Context-in, string-out shape, bound to getLanguage.
        /// </summary>
        [Register("getLanguage", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static string GetLanguage(Context p0)
        {
            if (id_getLanguage_Landroid_content_Context_ == IntPtr.Zero)
                id_getLanguage_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getLanguage", "(Landroid/content/Context;)Ljava/lang/String;");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_getLanguage_Landroid_content_Context_, __args);
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same Context-in, string-out shape, bound to getLocalMacAddress.
        /// </summary>
        [Register("getLocalMacAddress", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static string GetLocalMacAddress(Context p0)
        {
            if (id_getLocalMacAddress_Landroid_content_Context_ == IntPtr.Zero)
                id_getLocalMacAddress_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getLocalMacAddress", "(Landroid/content/Context;)Ljava/lang/String;");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_getLocalMacAddress_Landroid_content_Context_, __args);
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same Context-in, string-out shape, bound to getPrivacyUrl.
        /// </summary>
        [Register("getPrivacyUrl", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static string GetPrivacyUrl(Context p0)
        {
            if (id_getPrivacyUrl_Landroid_content_Context_ == IntPtr.Zero)
                id_getPrivacyUrl_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getPrivacyUrl", "(Landroid/content/Context;)Ljava/lang/String;");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_getPrivacyUrl_Landroid_content_Context_, __args);
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// String in and byte[] out, per "(Ljava/lang/String;)[B". The input Java string is freed
        /// in finally, while GetArray copies and releases the returned array.
        /// </summary>
        [Register("getRtspPwd", "(Ljava/lang/String;)[B", "")]
        public static byte[] GetRtspPwd(string p0)
        {
            if (id_getRtspPwd_Ljava_lang_String_ == IntPtr.Zero)
                id_getRtspPwd_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "getRtspPwd", "(Ljava/lang/String;)[B");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue[] __args = new JValue[1];
                __args[0] = new JValue(native_p0);
                IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_getRtspPwd_Ljava_lang_String_, __args);
                return (byte[])JNIEnv.GetArray(__ret, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Same Context-in, string-out shape, bound to getVersion.
        /// </summary>
        [Register("getVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static string GetVersion(Context p0)
        {
            if (id_getVersion_Landroid_content_Context_ == IntPtr.Zero)
                id_getVersion_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getVersion", "(Landroid/content/Context;)Ljava/lang/String;");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_getVersion_Landroid_content_Context_, __args);
            return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The descriptor "(I)[B" means one int in and a byte[] out. The result is copied into a
        /// new managed array whose length is set by the Java method.
        /// </summary>
        [Register("intToByte4", "(I)[B", "")]
        public static byte[] IntToByte4(int p0)
        {
            if (id_intToByte4_I == IntPtr.Zero)
                id_intToByte4_I = JNIEnv.GetStaticMethodID(class_ref, "intToByte4", "(I)[B");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_intToByte4_I, __args);
            return (byte[])JNIEnv.GetArray(__ret, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Same "(I)[B" shape as IntToByte4, bound to intToBytes2.
        /// </summary>
        [Register("intToBytes2", "(I)[B", "")]
        public static byte[] IntToBytes2(int p0)
        {
            if (id_intToBytes2_I == IntPtr.Zero)
                id_intToBytes2_I = JNIEnv.GetStaticMethodID(class_ref, "intToBytes2", "(I)[B");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_intToBytes2_I, __args);
            return (byte[])JNIEnv.GetArray(__ret, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Same "(I)[B" shape, bound to intToBytes. These three methods differ only in which Java
        /// method they call.
        /// </summary>
        [Register("intToBytes", "(I)[B", "")]
        public static byte[] IntToBytes(int p0)
        {
            if (id_intToBytes_I == IntPtr.Zero)
                id_intToBytes_I = JNIEnv.GetStaticMethodID(class_ref, "intToBytes", "(I)[B");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_intToBytes_I, __args);
            return (byte[])JNIEnv.GetArray(__ret, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Descriptor "(I)Ljava/net/InetAddress;": an int in and a Java InetAddress object out.
        /// </summary>
        [Register("intToInetAddress", "(I)Ljava/net/InetAddress;", "")]
        public static InetAddress IntToInetAddress(int p0)
        {
            if (id_intToInetAddress_I == IntPtr.Zero)
                id_intToInetAddress_I = JNIEnv.GetStaticMethodID(class_ref, "intToInetAddress", "(I)Ljava/net/InetAddress;");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_intToInetAddress_I, __args);
            // GetObject takes ownership of the local reference and returns a managed InetAddress
            // for it.
            return Java.Lang.Object.GetObject<InetAddress>(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// "(I)J": the int is passed to the Java method, and its 64-bit long result is returned
        /// unchanged. Any conversion from int to long happens inside Java.
        /// </summary>
        [Register("intToLong", "(I)J", "")]
        public static long IntToLong(int p0)
        {
            if (id_intToLong_I == IntPtr.Zero)
                id_intToLong_I = JNIEnv.GetStaticMethodID(class_ref, "intToLong", "(I)J");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            return JNIEnv.CallStaticLongMethod(class_ref, id_intToLong_I, __args);
        }

        /// <summary>
        /// "(II)Z": two ints in, and a Java boolean out, returned as a C# bool.
        /// </summary>
        [Register("is868Device", "(II)Z", "")]
        public static bool Is868Device(int p0, int p1)
        {
            if (id_is868Device_II == IntPtr.Zero)
                id_is868Device_II = JNIEnv.GetStaticMethodID(class_ref, "is868Device", "(II)Z");
            JValue[] __args = new JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            return JNIEnv.CallStaticBooleanMethod(class_ref, id_is868Device_II, __args);
        }

        /// <summary>
        /// Copies both managed arrays into new Java int arrays, calls isEqualIntArray with them,
        /// and copies each back afterwards.
        /// </summary>
        [Register("isEqualIntArray", "([I[I)Z", "")]
        public static bool IsEqualIntArray(int[] p0, int[] p1)
        {
            if (id_isEqualIntArray_arrayIarrayI == IntPtr.Zero)
                id_isEqualIntArray_arrayIarrayI = JNIEnv.GetStaticMethodID(class_ref, "isEqualIntArray", "([I[I)Z");
            // Both Java arrays are created before the try, in argument order.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            IntPtr native_p1 = JNIEnv.NewArray(p1);
            try
            {
                JValue[] __args = new JValue[2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(native_p1);
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_isEqualIntArray_arrayIarrayI, __args);
            }
            finally
            {
                // Each array has its own guard, so passing null for one argument still copies back
                // and frees the other.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }
        }

        /// <summary>
        /// String in and boolean out, per "(Ljava/lang/String;)Z". The Java string made from p0 is
        /// released in finally.
        /// </summary>
        [Register("isNumeric", "(Ljava/lang/String;)Z", "")]
        public static bool IsNumeric(string p0)
        {
            if (id_isNumeric_Ljava_lang_String_ == IntPtr.Zero)
                id_isNumeric_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "isNumeric", "(Ljava/lang/String;)Z");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue[] __args = new JValue[1];
                __args[0] = new JValue(native_p0);
                return JNIEnv.CallStaticBooleanMethod(class_ref, id_isNumeric_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Context in and boolean out, per "(Landroid/content/Context;)Z". No local reference is
        /// created for the argument.
        /// </summary>
        [Register("isZh", "(Landroid/content/Context;)Z", "")]
        public static bool IsZh(Context p0)
        {
            if (id_isZh_Landroid_content_Context_ == IntPtr.Zero)
                id_isZh_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "isZh", "(Landroid/content/Context;)Z");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            return JNIEnv.CallStaticBooleanMethod(class_ref, id_isZh_Landroid_content_Context_, __args);
        }

        /// <summary>
        /// "(S)[B": the C# short is passed as a Java short, and the byte[] result is copied into a
        /// managed array.
        /// </summary>
        [Register("shortToByte2", "(S)[B", "")]
        public static byte[] ShortToByte2(short p0)
        {
            if (id_shortToByte2_S == IntPtr.Zero)
                id_shortToByte2_S = JNIEnv.GetStaticMethodID(class_ref, "shortToByte2", "(S)[B");
            JValue[] __args = new JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_shortToByte2_S, __args);
            return (byte[])JNIEnv.GetArray(__ret, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// The descriptor "([Ljava/lang/String;)[I" means a String[] in and an int[] out.
        /// </summary>
        [Register("stringArrayToint", "([Ljava/lang/String;)[I", "")]
        public static int[] StringArrayToint(string[] p0)
        {
            if (id_stringArrayToint_arrayLjava_lang_String_ == IntPtr.Zero)
                id_stringArrayToint_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "stringArrayToint", "([Ljava/lang/String;)[I");
            // NewArray builds a Java String[] holding Java copies of the strings in p0.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JValue[] __args = new JValue[1];
                __args[0] = new JValue(native_p0);
                IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_stringArrayToint_arrayLjava_lang_String_, __args);
                // The returned int[] is copied into a new managed int array, and its reference is
                // released.
                return (int[])JNIEnv.GetArray(__ret, JniHandleOwnership.TransferLocalRef, typeof(int));
            }
            finally
            {
                if (p0 != null)
                {
                    // Copy-back writes the Java String[] elements into p0, so if the Java method
                    // replaced any element, the caller's array reflects it.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }
    }
}
