/*
 * Binds the Java class of the same name with no methods, so objects of it are reached only by
 * wrapping existing Java references.
 */
using Android.Runtime;
using System;

namespace Com.Libhttp.Entity
{
    [global::Android.Runtime.RegisterAttribute("com/libhttp/entity/OptionType", DoNotGenerateAcw=true)]
    public class OptionType : global::Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/libhttp/entity/OptionType", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// wrapper stands for, and the runtime uses them to choose between virtual and non-virtual
        /// calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (OptionType); }
        }

        protected OptionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
