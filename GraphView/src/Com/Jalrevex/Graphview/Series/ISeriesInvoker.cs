/*
 * Wraps a Java object that implements the graph library's Series interface so managed code can use
 * it as an ISeries, and lets Java call into managed ISeries implementations. The constructor
 * checks the handle against the interface class, then keeps a global reference to the object's own
 * runtime class in class_ref. Each property or method looks up its Java method ID on that class
 * the first time it runs, caches it in a per-instance field, and calls through JNI on Handle. Each
 * n_ method goes the other way: it turns the Java receiver and arguments into managed objects and
 * forwards to the matching ISeries member, while its Get...Handler method builds and caches the
 * delegate for it.
 */
using System;
using Android.Runtime;

namespace Com.Jalrevex.Graphview.Series {
	/// <summary>
	/// Binds this type to the Java interface com/jalrevex/graphview/series/Series. DoNotGenerateAcw
	/// stops a Java-side wrapper class from being emitted for this managed type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalrevex/graphview/series/Series", DoNotGenerateAcw=true)]
	internal class ISeriesInvoker : global::Java.Lang.Object, global::Com.Jalrevex.Graphview.Series.ISeries {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not to the interface.
		/// Every GetMethodID call below resolves against it, so it has to stay valid until Dispose
		/// releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base class the class reference this wrapper stands for, taken from the object
		/// itself in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports ISeriesInvoker itself as the managed type paired with that class reference.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ISeriesInvoker); }
		}

		/// <summary>
		/// Returns the managed ISeries for a JNI handle through the runtime's object lookup. The
		/// transfer value tells that lookup whether it takes over the caller's reference or leaves
		/// it alone.
		/// </summary>
		public static global::Com.Jalrevex.Graphview.Series.ISeries GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong kind is rejected
		/// before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is a static field initializer, so it is already set before this
			// static method first runs. A handle whose object does not implement the interface
			// raises InvalidCastException naming the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalrevex.graphview.series.Series"));
			// Hands the same handle on unchanged, so the base constructor receives exactly what
			// the caller passed.
			return handle;
		}

		/// <summary>
		/// Releases this wrapper's class reference first, then lets the base class release the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Together with the reset below, this check makes a second Dispose skip the delete
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Because validation happens inside the base call, Handle is already set and checked by
		/// the time the body reads it.
		/// </summary>
		public ISeriesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only for the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets class_ref outlive this constructor and serve
			// every later method lookup.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed once the global one exists, so it is freed to
			// keep the local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the getColor callback; being static, one instance serves every
		/// object of this type.
		/// </summary>
		static Delegate cb_getColor;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetColor with JNINativeWrapper.CreateDelegate on the first request and returns
		/// the same cached delegate on every later request.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Runs when Java calls getColor on an object backed by a managed ISeries; jnienv is the
		/// JNI environment and native__this the Java receiver.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the receiver reference belongs to the JNI call and must not
			// be released by this method.
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getColor method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getColor;
		/// <summary>
		/// The signature "()I" is a JNI method with no arguments returning int, which is why the
		/// result is read with CallIntMethod.
		/// </summary>
		public int Color {
			get {
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getColor);
			}
		}

		static Delegate cb_getHighestValueX;
#pragma warning disable 0169
		static Delegate GetGetHighestValueXHandler ()
		{
			if (cb_getHighestValueX == null)
				cb_getHighestValueX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHighestValueX);
			return cb_getHighestValueX;
		}

		/// <summary>
		/// Same callback shape as n_GetColor, returning the managed double straight to Java.
		/// </summary>
		static double n_GetHighestValueX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HighestValueX;
		}
#pragma warning restore 0169

		IntPtr id_getHighestValueX;
		/// <summary>
		/// "()D" returns a double, so the value is read with CallDoubleMethod after the one-time ID
		/// lookup.
		/// </summary>
		public double HighestValueX {
			get {
				if (id_getHighestValueX == IntPtr.Zero)
					id_getHighestValueX = JNIEnv.GetMethodID (class_ref, "getHighestValueX", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getHighestValueX);
			}
		}

		static Delegate cb_getHighestValueY;
#pragma warning disable 0169
		static Delegate GetGetHighestValueYHandler ()
		{
			if (cb_getHighestValueY == null)
				cb_getHighestValueY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHighestValueY);
			return cb_getHighestValueY;
		}

		static double n_GetHighestValueY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HighestValueY;
		}
#pragma warning restore 0169

		IntPtr id_getHighestValueY;
		/// <summary>
		/// Same lookup-once-then-call pattern as HighestValueX, against getHighestValueY.
		/// </summary>
		public double HighestValueY {
			get {
				if (id_getHighestValueY == IntPtr.Zero)
					id_getHighestValueY = JNIEnv.GetMethodID (class_ref, "getHighestValueY", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getHighestValueY);
			}
		}

		static Delegate cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Returns the managed bool directly as the Java boolean result.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		IntPtr id_isEmpty;
		/// <summary>
		/// "()Z" is a boolean return, read with CallBooleanMethod.
		/// </summary>
		public bool IsEmpty {
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
			}
		}

		static Delegate cb_getLowestValueX;
#pragma warning disable 0169
		static Delegate GetGetLowestValueXHandler ()
		{
			if (cb_getLowestValueX == null)
				cb_getLowestValueX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLowestValueX);
			return cb_getLowestValueX;
		}

		static double n_GetLowestValueX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LowestValueX;
		}
#pragma warning restore 0169

		IntPtr id_getLowestValueX;
		/// <summary>
		/// Same pattern as the other double getters, against getLowestValueX.
		/// </summary>
		public double LowestValueX {
			get {
				if (id_getLowestValueX == IntPtr.Zero)
					id_getLowestValueX = JNIEnv.GetMethodID (class_ref, "getLowestValueX", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getLowestValueX);
			}
		}

		static Delegate cb_getLowestValueY;
#pragma warning disable 0169
		static Delegate GetGetLowestValueYHandler ()
		{
			if (cb_getLowestValueY == null)
				cb_getLowestValueY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLowestValueY);
			return cb_getLowestValueY;
		}

		static double n_GetLowestValueY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LowestValueY;
		}
#pragma warning restore 0169

		IntPtr id_getLowestValueY;
		/// <summary>
		/// Same pattern again, against getLowestValueY.
		/// </summary>
		public double LowestValueY {
			get {
				if (id_getLowestValueY == IntPtr.Zero)
					id_getLowestValueY = JNIEnv.GetMethodID (class_ref, "getLowestValueY", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getLowestValueY);
			}
		}

		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Java expects a String object here, so the managed title is copied into a new Java string
		/// and its handle returned.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		IntPtr id_getTitle;
		/// <summary>
		/// The String result arrives as a local reference; TransferLocalRef lets GetString release
		/// it after copying the text, so repeated reads do not pile up local references.
		/// </summary>
		public string Title {
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clearReference_Lcom_jalrevex_graphview_GraphView_;
#pragma warning disable 0169
		static Delegate GetClearReference_Lcom_jalrevex_graphview_GraphView_Handler ()
		{
			if (cb_clearReference_Lcom_jalrevex_graphview_GraphView_ == null)
				cb_clearReference_Lcom_jalrevex_graphview_GraphView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearReference_Lcom_jalrevex_graphview_GraphView_);
			return cb_clearReference_Lcom_jalrevex_graphview_GraphView_;
		}

		/// <summary>
		/// Both the receiver and the GraphView argument are resolved with DoNotTransfer, because
		/// Java still owns the references it passed in.
		/// </summary>
		static void n_ClearReference_Lcom_jalrevex_graphview_GraphView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearReference (p0);
		}
#pragma warning restore 0169

		IntPtr id_clearReference_Lcom_jalrevex_graphview_GraphView_;
		/// <summary>
		/// Arguments travel as a JValue array whose length and order must match the signature
		/// "(Lcom/jalrevex/graphview/GraphView;)V"; a mismatch would hand Java the wrong values.
		/// </summary>
		public unsafe void ClearReference (global::Com.Jalrevex.Graphview.GraphView p0)
		{
			if (id_clearReference_Lcom_jalrevex_graphview_GraphView_ == IntPtr.Zero)
				id_clearReference_Lcom_jalrevex_graphview_GraphView_ = JNIEnv.GetMethodID (class_ref, "clearReference", "(Lcom/jalrevex/graphview/GraphView;)V");
			// The argument block lives on the stack and is gone when the method returns, after the
			// call below has finished with it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_clearReference_Lcom_jalrevex_graphview_GraphView_, __args);
		}

		static Delegate cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
#pragma warning disable 0169
		static Delegate GetDraw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZHandler ()
		{
			if (cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z == null)
				cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z);
			return cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
		}

		/// <summary>
		/// Java passes the GraphView and Canvas as object handles and the flag as a plain bool, so
		/// only the first two need turning into managed wrappers.
		/// </summary>
		static void n_Draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
		/// <summary>
		/// Three slots are filled in signature order: GraphView, then Canvas, then the boolean that
		/// the signature marks as Z.
		/// </summary>
		public unsafe void Draw (global::Com.Jalrevex.Graphview.GraphView p0, global::Android.Graphics.Canvas p1, bool p2)
		{
			if (id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z == IntPtr.Zero)
				id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z = JNIEnv.GetMethodID (class_ref, "draw", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;Z)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z, __args);
		}

		static Delegate cb_getValues_DD;
#pragma warning disable 0169
		static Delegate GetGetValues_DDHandler ()
		{
			if (cb_getValues_DD == null)
				cb_getValues_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_GetValues_DD);
			return cb_getValues_DD;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed iterator into a local JNI reference, which Java
		/// receives as the method's return value.
		/// </summary>
		static IntPtr n_GetValues_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetValues (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getValues_DD;
		/// <summary>
		/// The two doubles go into the argument block in the order "(DD)" lists them, p0 first.
		/// </summary>
		public unsafe global::Java.Util.IIterator GetValues (double p0, double p1)
		{
			if (id_getValues_DD == IntPtr.Zero)
				id_getValues_DD = JNIEnv.GetMethodID (class_ref, "getValues", "(DD)Ljava/util/Iterator;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned Iterator is a local reference; TransferLocalRef gives it to the managed
			// wrapper, which then becomes responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (Handle, id_getValues_DD, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_;
#pragma warning disable 0169
		static Delegate GetOnGraphViewAttached_Lcom_jalrevex_graphview_GraphView_Handler ()
		{
			if (cb_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_ == null)
				cb_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGraphViewAttached_Lcom_jalrevex_graphview_GraphView_);
			return cb_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_;
		}

		/// <summary>
		/// Forwards Java's attach notification to the managed series, with the GraphView resolved
		/// without taking ownership of its reference.
		/// </summary>
		static void n_OnGraphViewAttached_Lcom_jalrevex_graphview_GraphView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGraphViewAttached (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_;
		/// <summary>
		/// One-argument void call with the same ID caching and stack argument block as
		/// ClearReference.
		/// </summary>
		public unsafe void OnGraphViewAttached (global::Com.Jalrevex.Graphview.GraphView p0)
		{
			if (id_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_ == IntPtr.Zero)
				id_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_ = JNIEnv.GetMethodID (class_ref, "onGraphViewAttached", "(Lcom/jalrevex/graphview/GraphView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_, __args);
		}

		static Delegate cb_onTap_FF;
#pragma warning disable 0169
		static Delegate GetOnTap_FFHandler ()
		{
			if (cb_onTap_FF == null)
				cb_onTap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnTap_FF);
			return cb_onTap_FF;
		}

		/// <summary>
		/// The tap coordinates arrive as primitive floats and pass straight through without any
		/// object lookup.
		/// </summary>
		static void n_OnTap_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTap (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onTap_FF;
		/// <summary>
		/// "(FF)V" takes two floats and returns nothing, so CallVoidMethod is used and the
		/// coordinates keep their order.
		/// </summary>
		public unsafe void OnTap (float p0, float p1)
		{
			if (id_onTap_FF == IntPtr.Zero)
				id_onTap_FF = JNIEnv.GetMethodID (class_ref, "onTap", "(FF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onTap_FF, __args);
		}

		static Delegate cb_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_Handler ()
		{
			if (cb_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_ == null)
				cb_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_);
			return cb_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_;
		}

		/// <summary>
		/// The listener handle becomes a managed IOnDataPointTapListener with DoNotTransfer before
		/// being passed to the managed series.
		/// </summary>
		static void n_SetOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.ISeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDataPointTapListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_;
		/// <summary>
		/// Passes the listener wrapper's reference to Java in a single JValue slot, matching the
		/// one-argument signature.
		/// </summary>
		public unsafe void SetOnDataPointTapListener (global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener p0)
		{
			if (id_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_ == IntPtr.Zero)
				id_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_ = JNIEnv.GetMethodID (class_ref, "setOnDataPointTapListener", "(Lcom/jalrevex/graphview/series/OnDataPointTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_, __args);
		}

		/// <summary>
		/// Class reference for the Series interface itself, looked up once when the type is
		/// initialized. Validate checks each incoming handle against it, while class_ref holds each
		/// object's own class for method lookups.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jalrevex/graphview/series/Series");
	}
}
