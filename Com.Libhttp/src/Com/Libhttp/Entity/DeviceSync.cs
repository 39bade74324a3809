/*
 * Binds the Java class of the same name with no members of its own, so C# code can only wrap Java
 * objects of it that already exist.
 */
using Android.Runtime;
using System;

namespace Com.Libhttp.Entity
{
    [global::Android.Runtime.RegisterAttribute("com/libhttp/entity/DeviceSync", DoNotGenerateAcw=true)]
    public class DeviceSync : global::Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // The first read looks the class up, and later reads reuse the handle kept in
                // java_class_handle.
                return JNIEnv.FindClass ("com/libhttp/entity/DeviceSync", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (DeviceSync); }
        }

        protected DeviceSync (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
