/*
 * Exposes a Java line-series object to C# through JNI. Each managed instance holds a handle to its
 * Java peer, and each property getter, setter and method caches the Java method ID on first use,
 * packs its arguments into stack JValue slots and invokes the Java method on that handle. Calls
 * also run the other way: for each bindable member, a lazily built delegate named in its Register
 * attribute lets Java invoke an n_ method. That method finds the managed wrapper for the Java this
 * and calls the virtual C# member, so a C# subclass override answers Java callers. The
 * ThresholdType/ThresholdClass pair decides between virtual and non-virtual Java dispatch, so
 * those overrides can call base without looping. Constructors bind the handle first, because every
 * other member uses Handle.
 */
using System;
using Android.Runtime;

namespace Com.Jalrevex.Graphview.Series
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']"
	[global::Android.Runtime.Register ("com/jalrevex/graphview/series/LineGraphSeries", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"E extends com.jalrevex.graphview.series.DataPointInterface"})]
	public class LineGraphSeries : global::Com.Jalrevex.Graphview.Series.BaseSeries
	{
		// Nested Java type wrapped as a plain handle holder with no members beyond the binding
		// plumbing. Its only constructor is internal and takes an existing reference, so C# code
		// gets instances only by wrapping references that already exist in Java.
		[global::Android.Runtime.Register ("com/jalrevex/graphview/series/LineGraphSeries$Styles", DoNotGenerateAcw=true)]
		public sealed class Styles : global::Java.Lang.Object
		{
			/// <summary>
			/// Cached JNI class reference, filled by FindClass on the first read of class_ref and
			/// reused afterwards. It is distinct from the outer class's field of the same name
			/// because it names the nested Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/jalrevex/graphview/series/LineGraphSeries$Styles", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the dispatch anchors used by members inherited from Java.Lang.Object at this
			/// nested Java class and managed type, instead of at the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Styles); }
			}

			/// <summary>
			/// Wraps an existing Java reference without creating a Java object; transfer tells the
			/// base whether this wrapper takes over that JNI reference or leaves it with the
			/// caller.
			/// </summary>
			internal Styles (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Looked up lazily through FindClass and stored in java_class_handle, so the class lookup
		// happens once. Every method-ID lookup below goes through class_ref, so all members depend
		// on it resolving.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrevex/graphview/series/LineGraphSeries", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType name the Java class and C# type this wrapper binds.
		// Members compare GetType() with ThresholdType: an exact LineGraphSeries calls Java
		// virtually. A C# subclass instead calls the LineGraphSeries implementation in
		// ThresholdClass non-virtually, because a virtual call on the subclass's Java peer would
		// route back into the C# override and, if that override calls base, recurse without end.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LineGraphSeries); }
		}

		// Wraps a Java object that already exists, such as one arriving in a callback, and creates
		// nothing new. Being protected, it lets subclasses chain to it from their own wrapping
		// constructors.
		protected LineGraphSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Method ID of the Java no-argument constructor, fetched on the first direct construction
		// and reused for later ones.
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/constructor[@name='LineGraphSeries' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public LineGraphSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero handle here means a Java peer is
			// already bound to this object. Returning keeps a second Java object from being
			// created for it.
			if (Handle != IntPtr.Zero)
				return;
			// A C# subclass needs a Java object of the Java type registered for that subclass, not
			// a plain LineGraphSeries. The instance is therefore created from GetType() using only
			// the constructor signature.
			if (GetType () != typeof (LineGraphSeries)) {
				// Creation is split in two: StartCreateInstance allocates the Java object, and
				// SetHandle binds it before FinishCreateInstance runs the Java constructor. A
				// callback made while that constructor runs can then already resolve this managed
				// object. TransferLocalRef hands the returned local reference to the wrapper,
				// which owns it from then on.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Direct LineGraphSeries construction uses the same allocate, bind, then construct
			// sequence, with the cached constructor ID on class_ref.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Cached method ID of the Java constructor that takes an array of data points.
		static IntPtr id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/constructor[@name='LineGraphSeries' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.series.DataPointInterface[]']]"
		[global::Android.Runtime.Register (".ctor", "([Lcom/jalrevex/graphview/series/DataPointInterface;)V", "")]
		public unsafe LineGraphSeries (global::Java.Lang.Object[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Copies the managed elements into a new Java array held as a local reference. It must
			// stay alive until FinishCreateInstance has run, which is why it is released only in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// A single stack slot carries the array reference as the constructor's only
				// argument; it lives only for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Subclass path, as in the parameterless constructor: create the registered Java
				// type of the managed subclass and bind the handle before its constructor runs,
				// passing the same argument slot.
				if (GetType () != typeof (LineGraphSeries)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([Lcom/jalrevex/graphview/series/DataPointInterface;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([Lcom/jalrevex/graphview/series/DataPointInterface;)V", __args);
					return;
				}
				// Looked up once against class_ref; the signature string must match the Java
				// constructor exactly, or the lookup fails before any object is made.
				if (id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_ == IntPtr.Zero)
					id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lcom/jalrevex/graphview/series/DataPointInterface;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_, __args);
			} finally {
				// When p0 is null, the copy-back and release are skipped. Otherwise, any element
				// the Java constructor replaced in the array is copied back into p0 before the
				// local reference is deleted. This also runs when construction throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Delegate for Java calls to getBackgroundColor, built once on demand; the static field
		// keeps it reachable while Java may still call through it.
		static Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		// Named as a string in the Register attribute on the getter. The runtime calls it when it
		// registers native methods for a Java type that backs a C# subclass; no C# code here calls
		// it.
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		// Entry point from Java. It maps the Java this to its managed wrapper without taking over
		// the reference (DoNotTransfer, since the caller owns it), then reads the virtual
		// property, so a C# override supplies the value Java sees.
		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundColor;
		}
#pragma warning restore 0169

		// Delegate for Java calls to setBackgroundColor, created on first request by its handler
		// below and then reused.
		static Delegate cb_setBackgroundColor_I;
#pragma warning disable 0169
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		// Assigns through the virtual property, so a C# override sees the int that Java passed in.
		static void n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBackgroundColor;
		static IntPtr id_setBackgroundColor_I;
		// Stored only in the Java object: nothing is kept in C#, so every read and write crosses
		// JNI.
		public virtual unsafe int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				if (id_getBackgroundColor == IntPtr.Zero)
					id_getBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBackgroundColor", "()I");
				// An exact-type check selects virtual dispatch. For a subclass, the method ID is
				// looked up on ThresholdClass on every call rather than read from the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBackgroundColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler")]
			set {
				if (id_setBackgroundColor_I == IntPtr.Zero)
					id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)V");
				// The int is packed into one stack JValue as the sole argument of
				// setBackgroundColor(I)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// As in the getter, a subclass reaches the Java LineGraphSeries setter
				// non-virtually, so a C# override that assigns base.BackgroundColor does not
				// re-enter itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundColor", "(I)V"), __args);
			}
		}

		// Same callback pattern as above, here for getDataPointsRadius; it returns a float (JNI
		// signature ()F).
		static Delegate cb_getDataPointsRadius;
#pragma warning disable 0169
		static Delegate GetGetDataPointsRadiusHandler ()
		{
			if (cb_getDataPointsRadius == null)
				cb_getDataPointsRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDataPointsRadius);
			return cb_getDataPointsRadius;
		}

		// Resolves the wrapper and reads the virtual float property, so a C# override controls the
		// radius Java reads.
		static float n_GetDataPointsRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataPointsRadius;
		}
#pragma warning restore 0169

		static Delegate cb_setDataPointsRadius_F;
#pragma warning disable 0169
		static Delegate GetSetDataPointsRadius_FHandler ()
		{
			if (cb_setDataPointsRadius_F == null)
				cb_setDataPointsRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetDataPointsRadius_F);
			return cb_setDataPointsRadius_F;
		}

		static void n_SetDataPointsRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DataPointsRadius = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDataPointsRadius;
		static IntPtr id_setDataPointsRadius_F;
		// Reads and writes the Java data-point radius as a float. The strings ()F and (F)V must
		// match the Java method signatures exactly, or GetMethodID fails.
		public virtual unsafe float DataPointsRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='getDataPointsRadius' and count(parameter)=0]"
			[Register ("getDataPointsRadius", "()F", "GetGetDataPointsRadiusHandler")]
			get {
				if (id_getDataPointsRadius == IntPtr.Zero)
					id_getDataPointsRadius = JNIEnv.GetMethodID (class_ref, "getDataPointsRadius", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getDataPointsRadius);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataPointsRadius", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='setDataPointsRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDataPointsRadius", "(F)V", "GetSetDataPointsRadius_FHandler")]
			set {
				if (id_setDataPointsRadius_F == IntPtr.Zero)
					id_setDataPointsRadius_F = JNIEnv.GetMethodID (class_ref, "setDataPointsRadius", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The float travels in a single JValue; a subclass again calls the Java setter
				// non-virtually through ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDataPointsRadius_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataPointsRadius", "(F)V"), __args);
			}
		}

		// Java boolean accessors use the is prefix, so this handler serves isDrawAsPath with
		// signature ()Z, while the setter binds setDrawAsPath(Z)V.
		static Delegate cb_isDrawAsPath;
#pragma warning disable 0169
		static Delegate GetIsDrawAsPathHandler ()
		{
			if (cb_isDrawAsPath == null)
				cb_isDrawAsPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDrawAsPath);
			return cb_isDrawAsPath;
		}

		// The JNI boolean arrives as a C# bool, and the virtual property answers, so an override
		// decides what Java reads.
		static bool n_IsDrawAsPath (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DrawAsPath;
		}
#pragma warning restore 0169

		static Delegate cb_setDrawAsPath_Z;
#pragma warning disable 0169
		static Delegate GetSetDrawAsPath_ZHandler ()
		{
			if (cb_setDrawAsPath_Z == null)
				cb_setDrawAsPath_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawAsPath_Z);
			return cb_setDrawAsPath_Z;
		}

		static void n_SetDrawAsPath_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawAsPath = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isDrawAsPath;
		static IntPtr id_setDrawAsPath_Z;
		// Flag held only in the Java object; get calls isDrawAsPath and set calls setDrawAsPath,
		// using the shared virtual/non-virtual dispatch rule.
		public virtual unsafe bool DrawAsPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='isDrawAsPath' and count(parameter)=0]"
			[Register ("isDrawAsPath", "()Z", "GetIsDrawAsPathHandler")]
			get {
				if (id_isDrawAsPath == IntPtr.Zero)
					id_isDrawAsPath = JNIEnv.GetMethodID (class_ref, "isDrawAsPath", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDrawAsPath);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDrawAsPath", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='setDrawAsPath' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDrawAsPath", "(Z)V", "GetSetDrawAsPath_ZHandler")]
			set {
				if (id_setDrawAsPath_Z == IntPtr.Zero)
					id_setDrawAsPath_Z = JNIEnv.GetMethodID (class_ref, "setDrawAsPath", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDrawAsPath_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDrawAsPath", "(Z)V"), __args);
			}
		}

		// Handler for Java calls to isDrawBackground, following the same lazily cached delegate
		// pattern.
		static Delegate cb_isDrawBackground;
#pragma warning disable 0169
		static Delegate GetIsDrawBackgroundHandler ()
		{
			if (cb_isDrawBackground == null)
				cb_isDrawBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDrawBackground);
			return cb_isDrawBackground;
		}

		static bool n_IsDrawBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DrawBackground;
		}
#pragma warning restore 0169

		static Delegate cb_setDrawBackground_Z;
#pragma warning disable 0169
		static Delegate GetSetDrawBackground_ZHandler ()
		{
			if (cb_setDrawBackground_Z == null)
				cb_setDrawBackground_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawBackground_Z);
			return cb_setDrawBackground_Z;
		}

		static void n_SetDrawBackground_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawBackground = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isDrawBackground;
		static IntPtr id_setDrawBackground_Z;
		// Boolean held only in the Java object; both accessors follow the exact-type check
		// described for BackgroundColor.
		public virtual unsafe bool DrawBackground {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='isDrawBackground' and count(parameter)=0]"
			[Register ("isDrawBackground", "()Z", "GetIsDrawBackgroundHandler")]
			get {
				if (id_isDrawBackground == IntPtr.Zero)
					id_isDrawBackground = JNIEnv.GetMethodID (class_ref, "isDrawBackground", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDrawBackground);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDrawBackground", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='setDrawBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDrawBackground", "(Z)V", "GetSetDrawBackground_ZHandler")]
			set {
				if (id_setDrawBackground_Z == IntPtr.Zero)
					id_setDrawBackground_Z = JNIEnv.GetMethodID (class_ref, "setDrawBackground", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDrawBackground_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDrawBackground", "(Z)V"), __args);
			}
		}

		// Handler for Java calls to isDrawDataPoints, built once and kept in the static field.
		static Delegate cb_isDrawDataPoints;
#pragma warning disable 0169
		static Delegate GetIsDrawDataPointsHandler ()
		{
			if (cb_isDrawDataPoints == null)
				cb_isDrawDataPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDrawDataPoints);
			return cb_isDrawDataPoints;
		}

		static bool n_IsDrawDataPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DrawDataPoints;
		}
#pragma warning restore 0169

		static Delegate cb_setDrawDataPoints_Z;
#pragma warning disable 0169
		static Delegate GetSetDrawDataPoints_ZHandler ()
		{
			if (cb_setDrawDataPoints_Z == null)
				cb_setDrawDataPoints_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawDataPoints_Z);
			return cb_setDrawDataPoints_Z;
		}

		static void n_SetDrawDataPoints_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DrawDataPoints = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isDrawDataPoints;
		static IntPtr id_setDrawDataPoints_Z;
		// Boolean held only in the Java object. Its getter binds isDrawDataPoints()Z and its
		// setter binds setDrawDataPoints(Z)V.
		public virtual unsafe bool DrawDataPoints {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='isDrawDataPoints' and count(parameter)=0]"
			[Register ("isDrawDataPoints", "()Z", "GetIsDrawDataPointsHandler")]
			get {
				if (id_isDrawDataPoints == IntPtr.Zero)
					id_isDrawDataPoints = JNIEnv.GetMethodID (class_ref, "isDrawDataPoints", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDrawDataPoints);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDrawDataPoints", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='setDrawDataPoints' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDrawDataPoints", "(Z)V", "GetSetDrawDataPoints_ZHandler")]
			set {
				if (id_setDrawDataPoints_Z == IntPtr.Zero)
					id_setDrawDataPoints_Z = JNIEnv.GetMethodID (class_ref, "setDrawDataPoints", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDrawDataPoints_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDrawDataPoints", "(Z)V"), __args);
			}
		}

		// Handler for Java calls to getThickness, an int-returning method with signature ()I.
		static Delegate cb_getThickness;
#pragma warning disable 0169
		static Delegate GetGetThicknessHandler ()
		{
			if (cb_getThickness == null)
				cb_getThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThickness);
			return cb_getThickness;
		}

		static int n_GetThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Thickness;
		}
#pragma warning restore 0169

		static Delegate cb_setThickness_I;
#pragma warning disable 0169
		static Delegate GetSetThickness_IHandler ()
		{
			if (cb_setThickness_I == null)
				cb_setThickness_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetThickness_I);
			return cb_setThickness_I;
		}

		static void n_SetThickness_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Thickness = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getThickness;
		static IntPtr id_setThickness_I;
		// Int value held only in the Java object. The getter uses CallIntMethod, and the setter
		// passes the value in one JValue to setThickness(I)V.
		public virtual unsafe int Thickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='getThickness' and count(parameter)=0]"
			[Register ("getThickness", "()I", "GetGetThicknessHandler")]
			get {
				if (id_getThickness == IntPtr.Zero)
					id_getThickness = JNIEnv.GetMethodID (class_ref, "getThickness", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getThickness);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThickness", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='setThickness' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setThickness", "(I)V", "GetSetThickness_IHandler")]
			set {
				if (id_setThickness_I == IntPtr.Zero)
					id_setThickness_I = JNIEnv.GetMethodID (class_ref, "setThickness", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setThickness_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThickness", "(I)V"), __args);
			}
		}

		// Handler for Java calls to draw. Its delegate type lists the JNI environment, the Java
		// this, the graph view and canvas references, and the boolean, in the order of the Java
		// signature.
		static Delegate cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
#pragma warning disable 0169
		static Delegate GetDraw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZHandler ()
		{
			if (cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z == null)
				cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z);
			return cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
		}

		// Wraps the GraphView and Canvas references without taking ownership, then calls the
		// virtual Draw, so a C# override of Draw runs when Java draws this series.
		static void n_Draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each object argument is wrapped separately. DoNotTransfer leaves these references
			// owned by the Java caller for the length of the call.
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='draw' and count(parameter)=3 and parameter[1][@type='com.jalrevex.graphview.GraphView'] and parameter[2][@type='android.graphics.Canvas'] and parameter[3][@type='boolean']]"
		[Register ("draw", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;Z)V", "GetDraw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZHandler")]
		public override unsafe void Draw (global::Com.Jalrevex.Graphview.GraphView p0, global::Android.Graphics.Canvas p1, bool p2)
		{
			if (id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z == IntPtr.Zero)
				id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z = JNIEnv.GetMethodID (class_ref, "draw", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;Z)V");
			// Three stack slots hold the graph view and canvas as object references and the flag
			// as a JNI boolean, in the order the Java signature expects.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a subclass, the call goes non-virtually to LineGraphSeries.draw through
			// ThresholdClass, so an override calling base.Draw does not bounce back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draw", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;Z)V"), __args);
		}

		// Handler for Java calls to drawSelection, which takes four arguments, the last being a
		// data point reference.
		static Delegate cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_;
#pragma warning disable 0169
		static Delegate GetDrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_Handler ()
		{
			if (cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ == null)
				cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_DrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_);
			return cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_;
		}

		// The fourth argument is declared in Java as the type parameter E. JNI sees it as its
		// bound, DataPointInterface, so it arrives here as a plain object reference.
		static void n_DrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The data-point reference is wrapped through the IDataPointInterface type.
			// DoNotTransfer leaves it with the Java caller.
			global::Com.Jalrevex.Graphview.Series.IDataPointInterface p3 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.IDataPointInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawSelection (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='drawSelection' and count(parameter)=4 and parameter[1][@type='com.jalrevex.graphview.GraphView'] and parameter[2][@type='android.graphics.Canvas'] and parameter[3][@type='boolean'] and parameter[4][@type='E']]"
		[Register ("drawSelection", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;ZLcom/jalrevex/graphview/series/DataPointInterface;)V", "GetDrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_Handler")]
		public override unsafe void DrawSelection (global::Com.Jalrevex.Graphview.GraphView p0, global::Android.Graphics.Canvas p1, bool p2, global::Com.Jalrevex.Graphview.Series.IDataPointInterface p3)
		{
			if (id_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ == IntPtr.Zero)
				id_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ = JNIEnv.GetMethodID (class_ref, "drawSelection", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;ZLcom/jalrevex/graphview/series/DataPointInterface;)V");
			// Four stack slots, one per Java parameter; the boolean sits third, matching the Z in
			// the signature.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawSelection", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;ZLcom/jalrevex/graphview/series/DataPointInterface;)V"), __args);
		}

		// Delegate through which Java calls to init reach the managed Init, so a C# subclass can
		// override it.
		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		// Resolves the wrapper and calls the protected virtual Init. Any override therefore runs
		// when Java invokes init on this object.
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		static IntPtr id_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		protected virtual unsafe void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
		}

		// Handler for Java calls to setAnimated, carrying one boolean.
		static Delegate cb_setAnimated_Z;
#pragma warning disable 0169
		static Delegate GetSetAnimated_ZHandler ()
		{
			if (cb_setAnimated_Z == null)
				cb_setAnimated_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAnimated_Z);
			return cb_setAnimated_Z;
		}

		static void n_SetAnimated_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimated (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAnimated_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='setAnimated' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAnimated", "(Z)V", "GetSetAnimated_ZHandler")]
		public virtual unsafe void SetAnimated (bool p0)
		{
			if (id_setAnimated_Z == IntPtr.Zero)
				id_setAnimated_Z = JNIEnv.GetMethodID (class_ref, "setAnimated", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAnimated_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimated", "(Z)V"), __args);
		}

		// Handler for Java calls to setCustomPaint, which takes a Paint object reference.
		static Delegate cb_setCustomPaint_Landroid_graphics_Paint_;
#pragma warning disable 0169
		static Delegate GetSetCustomPaint_Landroid_graphics_Paint_Handler ()
		{
			if (cb_setCustomPaint_Landroid_graphics_Paint_ == null)
				cb_setCustomPaint_Landroid_graphics_Paint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomPaint_Landroid_graphics_Paint_);
			return cb_setCustomPaint_Landroid_graphics_Paint_;
		}

		// Wraps the incoming Paint reference without taking ownership, then calls the virtual
		// SetCustomPaint, so a subclass override sees the Paint Java passed.
		static void n_SetCustomPaint_Landroid_graphics_Paint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.LineGraphSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.LineGraphSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Paint p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomPaint (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCustomPaint_Landroid_graphics_Paint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='LineGraphSeries']/method[@name='setCustomPaint' and count(parameter)=1 and parameter[1][@type='android.graphics.Paint']]"
		[Register ("setCustomPaint", "(Landroid/graphics/Paint;)V", "GetSetCustomPaint_Landroid_graphics_Paint_Handler")]
		public virtual unsafe void SetCustomPaint (global::Android.Graphics.Paint p0)
		{
			if (id_setCustomPaint_Landroid_graphics_Paint_ == IntPtr.Zero)
				id_setCustomPaint_Landroid_graphics_Paint_ = JNIEnv.GetMethodID (class_ref, "setCustomPaint", "(Landroid/graphics/Paint;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCustomPaint_Landroid_graphics_Paint_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomPaint", "(Landroid/graphics/Paint;)V"), __args);
		}
	}
}
