/*
 * Wraps a Java bar-series object so .NET code can read and change its drawing settings and have it
 * draw, with every call crossing into Java through JNI. Each public member resolves a JNI method
 * ID against the shared class reference from class_ref, caches it in a static field, then calls
 * Java virtually or nonvirtually depending on whether the instance is a .NET subclass. In the
 * opposite direction, the static n_ methods are the entry points Java calls to reach .NET
 * overrides, and the Get…Handler methods build those delegates once and cache them in the cb_
 * fields. A constructor must attach a Java object to Handle before any property or draw call is
 * made.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrevex.Graphview.Series
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']"
	[global::Android.Runtime.RegisterAttribute ("com/jalrevex/graphview/series/BarGraphSeries", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"E extends com.jalrevex.graphview.series.DataPointInterface"})]
	public class BarGraphSeries : global::Com.Jalrevex.Graphview.Series.BaseSeries {
		// Holds the JNI class reference once FindClass has resolved it. It stays zero until
		// class_ref is first read, and all instances share it.
		internal static IntPtr java_class_handle;
		// Passes the field by ref so FindClass can fill it on the first read and return it
		// afterwards. Each cached method ID below is resolved against this class, so the first use
		// of any member resolves the class.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrevex/graphview/series/BarGraphSeries", ref java_class_handle);
			}
		}

		// The Java class whose own implementation the nonvirtual branches call. It is paired with
		// ThresholdType, which decides when those branches are taken.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Each member compares GetType() with this type. Equal means a plain BarGraphSeries, whose
		// calls can dispatch virtually in Java. Different means a .NET subclass, whose calls must
		// be pinned to this class's Java code.
		protected override global::System.Type ThresholdType {
			get { return typeof (BarGraphSeries); }
		}

		// Wraps a Java object that already exists instead of creating one. The transfer value
		// states whether this wrapper takes over the reference it is given or leaves it with the
		// caller.
		protected BarGraphSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Constructor ID for the no-argument "()V" constructor. It stays zero until the first
		// direct BarGraphSeries construction resolves and caches it.
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/constructor[@name='BarGraphSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BarGraphSeries ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero and DoNotTransfer, so Handle is normally
			// still zero here. A nonzero handle means a Java object is already attached to this
			// wrapper, and creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java object must be an instance of the subclass's own
				// Java counterpart so that Java can route overridden methods back to .NET.
				// Creation therefore goes by runtime type and signature, not by the cached
				// BarGraphSeries constructor ID. For example, new MySeries() makes GetType()
				// return MySeries, so this branch is taken.
				if (GetType () != typeof (BarGraphSeries)) {
					// StartCreateInstance allocates the Java object, and SetHandle binds it to
					// this wrapper before any Java constructor runs. A call made from inside the
					// Java constructor back into an overridden member can then find this instance.
					// TransferLocalRef hands the returned local reference over to the wrapper.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// This second phase runs the "()V" constructor on the object allocated above.
					// The return skips the BarGraphSeries-only path below.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The ID is resolved on first use and reused by every later direct construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-phase creation as the subclass path, but using the cached constructor
				// ID on the exact BarGraphSeries class.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Constructor ID for the overload that takes an array of data points, cached after its
		// first lookup.
		static IntPtr id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/constructor[@name='BarGraphSeries' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.series.DataPointInterface[]']]"
		[Register (".ctor", "([Lcom/jalrevex/graphview/series/DataPointInterface;)V", "")]
		public unsafe BarGraphSeries (Java.Lang.Object[] p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: an already attached Java object must not
			// be replaced.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray builds a Java array from the elements of the .NET array. It is created
			// before the try block so that the finally block can reach it on every exit path.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One JValue slot carries the array reference into the Java constructor. Being
				// stackalloc'ed, it lives only in this call's frame and needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The subclass path passes the same signature and argument slot, so both paths
				// hand the same array to the Java constructor.
				if (GetType () != typeof (BarGraphSeries)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([Lcom/jalrevex/graphview/series/DataPointInterface;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// This completes construction of the subclass's Java object, with the array as
					// its single argument.
					JNIEnv.FinishCreateInstance (Handle, "([Lcom/jalrevex/graphview/series/DataPointInterface;)V", __args);
					return;
				}

				// The descriptor reads as "takes one array of DataPointInterface, returns void".
				// It must match the Java constructor exactly, or the lookup fails.
				if (id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_ == IntPtr.Zero)
					id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lcom/jalrevex/graphview/series/DataPointInterface;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The direct path finishes construction with the cached ID and the same argument
				// slot.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_, __args);
			} finally {
				// The finally block runs after either return and also when construction throws, so
				// the array is handled on every exit. The copy-back and release happen only when a
				// .NET array was passed in.
				if (p0 != null) {
					// CopyArray writes the Java array's contents back into the .NET array. Any
					// element replaced by the Java constructor is then visible to the caller.
					JNIEnv.CopyArray (native_p0, p0);
					// Releases the local reference from NewArray. Local references stay alive
					// until deleted or until the native frame returns, so freeing it here keeps
					// them from piling up.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		// Caches the delegate that GetIsAnimatedHandler creates, so it is built once and reused
		// for every later call from Java.
		static Delegate cb_isAnimated;
#pragma warning restore 0169

		// Java calls this when its isAnimated is routed to .NET. GetObject with DoNotTransfer
		// finds or creates the wrapper without taking over the caller's reference. Reading the
		// virtual Animated property lets a .NET subclass override answer.
		static bool n_IsAnimated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Animated;
		}
		// The Register attribute on the Animated getter names this method. It supplies the
		// callback that connects Java's isAnimated to n_IsAnimated, creating the delegate only on
		// the first request.
		static Delegate GetIsAnimatedHandler ()
		{
			if (cb_isAnimated == null)
				cb_isAnimated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnimated);
			return cb_isAnimated;
		}

#pragma warning disable 0169
		// Caches the setter-side delegate for setAnimated after its first creation.
		static Delegate cb_setAnimated_Z;
#pragma warning restore 0169

		// Java's setAnimated lands here. The boolean arrives already converted, and assigning the
		// virtual property reaches any .NET override.
		static void n_SetAnimated_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Animated = p0;
		}
		// Named by the Register attribute on the Animated setter, and built lazily like the getter
		// handler.
		static Delegate GetSetAnimated_ZHandler ()
		{
			if (cb_setAnimated_Z == null)
				cb_setAnimated_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAnimated_Z);
			return cb_setAnimated_Z;
		}

		// Cached JNI IDs for the two Java accessors behind Animated, each zero until its accessor
		// is first used.
		static IntPtr id_isAnimated;
		static IntPtr id_setAnimated_Z;
		// Each accessor resolves its Java method once, then dispatches. Take a subclass MySeries
		// that overrides Animated and calls base.Animated. GetType() is MySeries, so the
		// nonvirtual call runs BarGraphSeries.isAnimated in Java directly. A virtual call would
		// instead reach the subclass's Java override, call back into MySeries.Animated, and loop.
		public virtual unsafe bool Animated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='isAnimated' and count(parameter)=0]"
			[Register ("isAnimated", "()Z", "GetIsAnimatedHandler")]
			get {
				// "()Z" means no arguments and a boolean result. The ID is looked up on class_ref,
				// so it names this class's own isAnimated.
				if (id_isAnimated == IntPtr.Zero)
					id_isAnimated = JNIEnv.GetMethodID (class_ref, "isAnimated", "()Z");
				// In the subclass branch the method ID is looked up on ThresholdClass on each call
				// rather than taken from the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAnimated);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAnimated", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='setAnimated' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAnimated", "(Z)V", "GetSetAnimated_ZHandler")]
			set {
				// "(Z)V" means one boolean argument and no result.
				if (id_setAnimated_Z == IntPtr.Zero)
					id_setAnimated_Z = JNIEnv.GetMethodID (class_ref, "setAnimated", "(Z)V");
				// The single argument slot carries the new value into Java.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter: virtual for a plain instance, nonvirtual to
				// this class's Java method for a .NET subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAnimated_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimated", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		// Caches the delegate that routes Java's getCustomPaint to .NET.
		static Delegate cb_getCustomPaint;
#pragma warning restore 0169

		// Returns the .NET property value to Java as a JNI handle.
		static IntPtr n_GetCustomPaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Paint's Java object, which
			// the caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.CustomPaint);
		}
		static Delegate GetGetCustomPaintHandler ()
		{
			if (cb_getCustomPaint == null)
				cb_getCustomPaint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomPaint);
			return cb_getCustomPaint;
		}

#pragma warning disable 0169
		static Delegate cb_setCustomPaint_Landroid_graphics_Paint_;
#pragma warning restore 0169

		// Java's setCustomPaint lands here with the Paint as a raw JNI reference.
		static void n_SetCustomPaint_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Paint reference belongs to the Java caller, so DoNotTransfer wraps it without
			// taking ownership.
			global::Android.Graphics.Paint p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CustomPaint = p0;
		}
		// Named by the Register attribute on the CustomPaint setter, and built once on first
		// request.
		static Delegate GetSetCustomPaint_Landroid_graphics_Paint_Handler ()
		{
			if (cb_setCustomPaint_Landroid_graphics_Paint_ == null)
				cb_setCustomPaint_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomPaint_Landroid_graphics_Paint_);
			return cb_setCustomPaint_Landroid_graphics_Paint_;
		}

		// Cached IDs for getCustomPaint and setCustomPaint, resolved separately on first use.
		static IntPtr id_getCustomPaint;
		static IntPtr id_setCustomPaint_Landroid_graphics_Paint_;
		// Reads and writes the Java Paint object stored on the series, moving it between the two
		// sides as a JNI object reference.
		public virtual unsafe global::Android.Graphics.Paint CustomPaint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='getCustomPaint' and count(parameter)=0]"
			[Register ("getCustomPaint", "()Landroid/graphics/Paint;", "GetGetCustomPaintHandler")]
			get {
				// "()Landroid/graphics/Paint;" means no arguments and a Paint object result.
				if (id_getCustomPaint == IntPtr.Zero)
					id_getCustomPaint = JNIEnv.GetMethodID (class_ref, "getCustomPaint", "()Landroid/graphics/Paint;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets the returned
				// wrapper take it over, so the caller has nothing to release.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (JNIEnv.CallObjectMethod  (Handle, id_getCustomPaint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomPaint", "()Landroid/graphics/Paint;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='setCustomPaint' and count(parameter)=1 and parameter[1][@type='android.graphics.Paint']]"
			[Register ("setCustomPaint", "(Landroid/graphics/Paint;)V", "GetSetCustomPaint_Landroid_graphics_Paint_Handler")]
			set {
				// The descriptor takes one android.graphics.Paint and returns void.
				if (id_setCustomPaint_Landroid_graphics_Paint_ == IntPtr.Zero)
					id_setCustomPaint_Landroid_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "setCustomPaint", "(Landroid/graphics/Paint;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue built from the Paint carries its Java handle into the call.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomPaint_Landroid_graphics_Paint_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomPaint", "(Landroid/graphics/Paint;)V"), __args);
			}
		}

#pragma warning disable 0169
		// Caches the delegate that routes Java's getDataWidth to .NET.
		static Delegate cb_getDataWidth;
#pragma warning restore 0169

		// Returns the virtual DataWidth value to Java, so a .NET override is what Java sees.
		static double n_GetDataWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataWidth;
		}
		// Built once, on the first request from the DataWidth getter's Register attribute.
		static Delegate GetGetDataWidthHandler ()
		{
			if (cb_getDataWidth == null)
				cb_getDataWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDataWidth);
			return cb_getDataWidth;
		}

#pragma warning disable 0169
		static Delegate cb_setDataWidth_D;
#pragma warning restore 0169

		// Java's setDataWidth lands here with the double already converted.
		static void n_SetDataWidth_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DataWidth = p0;
		}
		// Named by the Register attribute on the DataWidth setter.
		static Delegate GetSetDataWidth_DHandler ()
		{
			if (cb_setDataWidth_D == null)
				cb_setDataWidth_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDataWidth_D);
			return cb_setDataWidth_D;
		}

		// Cached IDs for the DataWidth accessors.
		static IntPtr id_getDataWidth;
		static IntPtr id_setDataWidth_D;
		// A double stored on the Java side, read and written through JNI with no value kept on the
		// .NET side.
		public virtual unsafe double DataWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='getDataWidth' and count(parameter)=0]"
			[Register ("getDataWidth", "()D", "GetGetDataWidthHandler")]
			get {
				// "()D" means no arguments and a double result, so CallDoubleMethod is used below.
				if (id_getDataWidth == IntPtr.Zero)
					id_getDataWidth = JNIEnv.GetMethodID (class_ref, "getDataWidth", "()D");
				// Subclass instances take the nonvirtual branch to avoid looping through their own
				// override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getDataWidth);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataWidth", "()D"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='setDataWidth' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setDataWidth", "(D)V", "GetSetDataWidth_DHandler")]
			set {
				// "(D)V" means one double argument and no result.
				if (id_setDataWidth_D == IntPtr.Zero)
					id_setDataWidth_D = JNIEnv.GetMethodID (class_ref, "setDataWidth", "(D)V");
				// One stack slot holds the double for the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDataWidth_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataWidth", "(D)V"), __args);
			}
		}

#pragma warning disable 0169
		// Caches the delegate that routes Java's isDrawValuesOnTop to .NET.
		static Delegate cb_isDrawValuesOnTop;
#pragma warning restore 0169

		// Answers Java's isDrawValuesOnTop from the virtual .NET property.
		static bool n_IsDrawValuesOnTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DrawValuesOnTop;
		}
		// Created on the first request from the DrawValuesOnTop getter's Register attribute.
		static Delegate GetIsDrawValuesOnTopHandler ()
		{
			if (cb_isDrawValuesOnTop == null)
				cb_isDrawValuesOnTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDrawValuesOnTop);
			return cb_isDrawValuesOnTop;
		}

#pragma warning disable 0169
		static Delegate cb_setDrawValuesOnTop_Z;
#pragma warning restore 0169

		// Java's setDrawValuesOnTop lands here and assigns the virtual property.
		static void n_SetDrawValuesOnTop_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawValuesOnTop = p0;
		}
		// Named by the Register attribute on the DrawValuesOnTop setter.
		static Delegate GetSetDrawValuesOnTop_ZHandler ()
		{
			if (cb_setDrawValuesOnTop_Z == null)
				cb_setDrawValuesOnTop_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawValuesOnTop_Z);
			return cb_setDrawValuesOnTop_Z;
		}

		// Cached IDs for the DrawValuesOnTop accessors.
		static IntPtr id_isDrawValuesOnTop;
		static IntPtr id_setDrawValuesOnTop_Z;
		// A boolean flag held on the Java object. The accessors follow the same
		// virtual-or-nonvirtual rule as Animated.
		public virtual unsafe bool DrawValuesOnTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='isDrawValuesOnTop' and count(parameter)=0]"
			[Register ("isDrawValuesOnTop", "()Z", "GetIsDrawValuesOnTopHandler")]
			get {
				// "()Z": no arguments, boolean result.
				if (id_isDrawValuesOnTop == IntPtr.Zero)
					id_isDrawValuesOnTop = JNIEnv.GetMethodID (class_ref, "isDrawValuesOnTop", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDrawValuesOnTop);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDrawValuesOnTop", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='setDrawValuesOnTop' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDrawValuesOnTop", "(Z)V", "GetSetDrawValuesOnTop_ZHandler")]
			set {
				// "(Z)V": one boolean, no result.
				if (id_setDrawValuesOnTop_Z == IntPtr.Zero)
					id_setDrawValuesOnTop_Z = JNIEnv.GetMethodID (class_ref, "setDrawValuesOnTop", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for a plain instance, nonvirtual for a .NET subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDrawValuesOnTop_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDrawValuesOnTop", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		// Caches the delegate that routes Java's getSpacing to .NET.
		static Delegate cb_getSpacing;
#pragma warning restore 0169

		// Returns the int from the virtual Spacing property to Java.
		static int n_GetSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Spacing;
		}
		// Built on the first request from the Spacing getter's Register attribute.
		static Delegate GetGetSpacingHandler ()
		{
			if (cb_getSpacing == null)
				cb_getSpacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSpacing);
			return cb_getSpacing;
		}

#pragma warning disable 0169
		static Delegate cb_setSpacing_I;
#pragma warning restore 0169

		// Java's setSpacing lands here with an int.
		static void n_SetSpacing_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Spacing = p0;
		}
		// Named by the Register attribute on the Spacing setter.
		static Delegate GetSetSpacing_IHandler ()
		{
			if (cb_setSpacing_I == null)
				cb_setSpacing_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSpacing_I);
			return cb_setSpacing_I;
		}

		// Cached IDs for the Spacing accessors.
		static IntPtr id_getSpacing;
		static IntPtr id_setSpacing_I;
		// An int value held on the Java object. Java int is 32-bit, matching C# int, so no
		// conversion is involved.
		public virtual unsafe int Spacing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='getSpacing' and count(parameter)=0]"
			[Register ("getSpacing", "()I", "GetGetSpacingHandler")]
			get {
				// "()I" means no arguments and an int result.
				if (id_getSpacing == IntPtr.Zero)
					id_getSpacing = JNIEnv.GetMethodID (class_ref, "getSpacing", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSpacing);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpacing", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='setSpacing' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSpacing", "(I)V", "GetSetSpacing_IHandler")]
			set {
				// "(I)V" means one int argument and no result.
				if (id_setSpacing_I == IntPtr.Zero)
					id_setSpacing_I = JNIEnv.GetMethodID (class_ref, "setSpacing", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSpacing_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSpacing", "(I)V"), __args);
			}
		}

#pragma warning disable 0169
		// Caches the delegate that routes Java's getValueDependentColor to .NET.
		static Delegate cb_getValueDependentColor;
#pragma warning restore 0169

		// Returns the color-provider object to Java as a fresh local reference.
		static IntPtr n_GetValueDependentColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle converts the interface wrapper into a JNI reference that Java
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.ValueDependentColor);
		}
		// Built on the first request from the ValueDependentColor getter's Register attribute.
		static Delegate GetGetValueDependentColorHandler ()
		{
			if (cb_getValueDependentColor == null)
				cb_getValueDependentColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueDependentColor);
			return cb_getValueDependentColor;
		}

#pragma warning disable 0169
		static Delegate cb_setValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_;
#pragma warning restore 0169

		// Java's setValueDependentColor lands here with the provider as a raw reference.
		static void n_SetValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java object through the IValueDependentColor interface type without taking
			// over the caller's reference.
			global::Com.Jalrevex.Graphview.IValueDependentColor p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.IValueDependentColor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ValueDependentColor = p0;
		}
		// Named by the Register attribute on the ValueDependentColor setter.
		static Delegate GetSetValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_Handler ()
		{
			if (cb_setValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_ == null)
				cb_setValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_);
			return cb_setValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_;
		}

		// Cached IDs for the ValueDependentColor accessors.
		static IntPtr id_getValueDependentColor;
		static IntPtr id_setValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_;
		// Exposes a Java object typed by the IValueDependentColor interface, so any implementation
		// passed in is handed to Java by its JNI handle.
		public virtual unsafe global::Com.Jalrevex.Graphview.IValueDependentColor ValueDependentColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='getValueDependentColor' and count(parameter)=0]"
			[Register ("getValueDependentColor", "()Lcom/jalrevex/graphview/ValueDependentColor;", "GetGetValueDependentColorHandler")]
			get {
				// The descriptor returns com/jalrevex/graphview/ValueDependentColor and takes no
				// arguments.
				if (id_getValueDependentColor == IntPtr.Zero)
					id_getValueDependentColor = JNIEnv.GetMethodID (class_ref, "getValueDependentColor", "()Lcom/jalrevex/graphview/ValueDependentColor;");
				// TransferLocalRef makes the interface wrapper own the local reference that
				// CallObjectMethod returned.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.IValueDependentColor> (JNIEnv.CallObjectMethod  (Handle, id_getValueDependentColor), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.IValueDependentColor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValueDependentColor", "()Lcom/jalrevex/graphview/ValueDependentColor;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='setValueDependentColor' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.ValueDependentColor']]"
			[Register ("setValueDependentColor", "(Lcom/jalrevex/graphview/ValueDependentColor;)V", "GetSetValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_Handler")]
			set {
				// One ValueDependentColor argument, void result.
				if (id_setValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_ == IntPtr.Zero)
					id_setValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_ = JNIEnv.GetMethodID (class_ref, "setValueDependentColor", "(Lcom/jalrevex/graphview/ValueDependentColor;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Java handle of the object behind the interface.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValueDependentColor_Lcom_jalrevex_graphview_ValueDependentColor_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValueDependentColor", "(Lcom/jalrevex/graphview/ValueDependentColor;)V"), __args);
			}
		}

#pragma warning disable 0169
		// Caches the delegate that routes Java's getValuesOnTopColor to .NET.
		static Delegate cb_getValuesOnTopColor;
#pragma warning restore 0169

		// Returns the int from the virtual ValuesOnTopColor property to Java.
		static int n_GetValuesOnTopColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValuesOnTopColor;
		}
		// Created once, on the first request from the getter's Register attribute.
		static Delegate GetGetValuesOnTopColorHandler ()
		{
			if (cb_getValuesOnTopColor == null)
				cb_getValuesOnTopColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetValuesOnTopColor);
			return cb_getValuesOnTopColor;
		}

#pragma warning disable 0169
		static Delegate cb_setValuesOnTopColor_I;
#pragma warning restore 0169

		// Java's setValuesOnTopColor lands here with an int.
		static void n_SetValuesOnTopColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ValuesOnTopColor = p0;
		}
		// Named by the Register attribute on the ValuesOnTopColor setter.
		static Delegate GetSetValuesOnTopColor_IHandler ()
		{
			if (cb_setValuesOnTopColor_I == null)
				cb_setValuesOnTopColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetValuesOnTopColor_I);
			return cb_setValuesOnTopColor_I;
		}

		// Cached IDs for the ValuesOnTopColor accessors.
		static IntPtr id_getValuesOnTopColor;
		static IntPtr id_setValuesOnTopColor_I;
		// Carried across JNI as a plain int in both directions, with descriptors "()I" and "(I)V".
		public virtual unsafe int ValuesOnTopColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='getValuesOnTopColor' and count(parameter)=0]"
			[Register ("getValuesOnTopColor", "()I", "GetGetValuesOnTopColorHandler")]
			get {
				// The ID is resolved once against class_ref and reused.
				if (id_getValuesOnTopColor == IntPtr.Zero)
					id_getValuesOnTopColor = JNIEnv.GetMethodID (class_ref, "getValuesOnTopColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getValuesOnTopColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValuesOnTopColor", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='setValuesOnTopColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setValuesOnTopColor", "(I)V", "GetSetValuesOnTopColor_IHandler")]
			set {
				// The setter ID is cached separately from the getter's.
				if (id_setValuesOnTopColor_I == IntPtr.Zero)
					id_setValuesOnTopColor_I = JNIEnv.GetMethodID (class_ref, "setValuesOnTopColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValuesOnTopColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValuesOnTopColor", "(I)V"), __args);
			}
		}

#pragma warning disable 0169
		// Caches the delegate that routes Java's getValuesOnTopSize to .NET.
		static Delegate cb_getValuesOnTopSize;
#pragma warning restore 0169

		// Returns the float from the virtual ValuesOnTopSize property to Java.
		static float n_GetValuesOnTopSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValuesOnTopSize;
		}
		// Built on the first request from the ValuesOnTopSize getter's Register attribute.
		static Delegate GetGetValuesOnTopSizeHandler ()
		{
			if (cb_getValuesOnTopSize == null)
				cb_getValuesOnTopSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetValuesOnTopSize);
			return cb_getValuesOnTopSize;
		}

#pragma warning disable 0169
		static Delegate cb_setValuesOnTopSize_F;
#pragma warning restore 0169

		// Java's setValuesOnTopSize lands here with a float.
		static void n_SetValuesOnTopSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ValuesOnTopSize = p0;
		}
		// Named by the Register attribute on the ValuesOnTopSize setter.
		static Delegate GetSetValuesOnTopSize_FHandler ()
		{
			if (cb_setValuesOnTopSize_F == null)
				cb_setValuesOnTopSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetValuesOnTopSize_F);
			return cb_setValuesOnTopSize_F;
		}

		// Cached IDs for the ValuesOnTopSize accessors.
		static IntPtr id_getValuesOnTopSize;
		static IntPtr id_setValuesOnTopSize_F;
		// A float held on the Java object. Java float and C# float are both 32-bit, so the value
		// passes unchanged.
		public virtual unsafe float ValuesOnTopSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='getValuesOnTopSize' and count(parameter)=0]"
			[Register ("getValuesOnTopSize", "()F", "GetGetValuesOnTopSizeHandler")]
			get {
				// "()F" means no arguments and a float result, read with CallFloatMethod.
				if (id_getValuesOnTopSize == IntPtr.Zero)
					id_getValuesOnTopSize = JNIEnv.GetMethodID (class_ref, "getValuesOnTopSize", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getValuesOnTopSize);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValuesOnTopSize", "()F"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='setValuesOnTopSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setValuesOnTopSize", "(F)V", "GetSetValuesOnTopSize_FHandler")]
			set {
				// "(F)V" means one float argument and no result.
				if (id_setValuesOnTopSize_F == IntPtr.Zero)
					id_setValuesOnTopSize_F = JNIEnv.GetMethodID (class_ref, "setValuesOnTopSize", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValuesOnTopSize_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValuesOnTopSize", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		// Caches the delegate that routes Java's draw to .NET.
		static Delegate cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
#pragma warning restore 0169

		// Java's draw lands here. The graph and canvas arrive as raw references and are wrapped
		// without taking ownership, while the boolean arrives already converted.
		static void n_Draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Draw is virtual, so a .NET subclass's override does the drawing when Java calls
			// draw.
			__this.Draw (p0, p1, p2);
		}
		// Named by the Register attribute on Draw, and created on the first request.
		static Delegate GetDraw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZHandler ()
		{
			if (cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z == null)
				cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z);
			return cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
		}

		// Cached ID for the three-argument draw method.
		static IntPtr id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='draw' and count(parameter)=3 and parameter[1][@type='com.jalrevex.graphview.GraphView'] and parameter[2][@type='android.graphics.Canvas'] and parameter[3][@type='boolean']]"
		[Register ("draw", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;Z)V", "GetDraw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZHandler")]
		public override unsafe void Draw (global::Com.Jalrevex.Graphview.GraphView p0, global::Android.Graphics.Canvas p1, bool p2)
		{
			// The descriptor lists GraphView, Canvas and boolean in that order, with a void
			// result. The argument slots below must follow the same order.
			if (id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z == IntPtr.Zero)
				id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z = JNIEnv.GetMethodID (class_ref, "draw", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;Z)V");
			// Three slots, filled in descriptor order: graph, canvas, boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A subclass whose override calls base.Draw takes the nonvirtual branch, reaching
			// BarGraphSeries.draw in Java instead of calling back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;Z)V"), __args);
		}

#pragma warning disable 0169
		// Caches the delegate that routes Java's drawSelection to .NET.
		static Delegate cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_;
#pragma warning restore 0169

		// Java's drawSelection lands here with four arguments. The boolean sits third, between the
		// canvas and the data point, as in the descriptor.
		static void n_DrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Com.Jalrevex.Graphview.Series.BarGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BarGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The data point arrives as a Java object and is wrapped through the
			// IDataPointInterface interface, without taking over the reference.
			global::Com.Jalrevex.Graphview.Series.IDataPointInterface p3 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.IDataPointInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
			// DrawSelection is virtual, so a .NET override handles the call.
			__this.DrawSelection (p0, p1, p2, p3);
		}
		// Named by the Register attribute on DrawSelection, and built once.
		static Delegate GetDrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_Handler ()
		{
			if (cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ == null)
				cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_DrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_);
			return cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_;
		}

		// Cached ID for the four-argument drawSelection method.
		static IntPtr id_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BarGraphSeries']/method[@name='drawSelection' and count(parameter)=4 and parameter[1][@type='com.jalrevex.graphview.GraphView'] and parameter[2][@type='android.graphics.Canvas'] and parameter[3][@type='boolean'] and parameter[4][@type='com.jalrevex.graphview.series.DataPointInterface']]"
		[Register ("drawSelection", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;ZLcom/jalrevex/graphview/series/DataPointInterface;)V", "GetDrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_Handler")]
		public override unsafe void DrawSelection (global::Com.Jalrevex.Graphview.GraphView p0, global::Android.Graphics.Canvas p1, bool p2, global::Com.Jalrevex.Graphview.Series.IDataPointInterface p3)
		{
			// In the descriptor, "Z" between the Canvas and DataPointInterface entries marks the
			// boolean as the third parameter.
			if (id_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ == IntPtr.Zero)
				id_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ = JNIEnv.GetMethodID (class_ref, "drawSelection", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;ZLcom/jalrevex/graphview/series/DataPointInterface;)V");
			// Four slots in descriptor order. Swapping any two would pass the wrong JValue type to
			// Java.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Same dispatch rule as Draw: virtual for a plain instance, nonvirtual to this class's
			// Java method for a .NET subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawSelection", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;ZLcom/jalrevex/graphview/series/DataPointInterface;)V"), __args);
		}

	}
}
