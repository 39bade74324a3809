/*
 * Presents a Java graph view class to managed code as an Android View subclass, and forwards every
 * property, method and field access through JNI to the Java object behind Handle. Each member
 * resolves its Java method or field ID once, keeps it in a static field, and then calls the Java
 * member either virtually, when the instance is exactly GraphView, or non-virtually against
 * ThresholdClass, when it is a managed subclass. Each overridable member also has a pair of static
 * members for calls in the other direction. A Get...Handler builds a delegate once, and an n_
 * method, which Java invokes, rewraps the native this pointer and calls the managed member, so
 * Java-side calls reach managed overrides. Constructors first allocate the Java peer and then run
 * its Java constructor. The nested Styles and TapDetector wrap inner Java classes with the same
 * scheme.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Jalrevex.Graphview {
	/// <summary>
	/// Ties this managed type to the named Java class. DoNotGenerateAcw stops a Java callable
	/// wrapper from being produced for this type itself, because the Java class it names already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrevex/graphview/GraphView", DoNotGenerateAcw=true)]
	public class GraphView : global::Android.Views.View {
		/// <summary>
		/// Cached Java class reference shared by every member of GraphView. It is zero until the
		/// first class_ref read fills it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Passes the cache by ref, so JNIEnv.FindClass performs the lookup only while
		/// java_class_handle is still zero and afterwards returns the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrevex/graphview/GraphView", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementations the non-virtual branches target when the
		/// instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value. When they are equal, the object is a
		/// plain GraphView and a virtual Java call is enough. Any other type is a managed subclass
		/// and takes the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GraphView); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists rather than creating one.
		/// transfer tells the base class whether this wrapper takes over the reference it is
		/// handed.
		/// </summary>
		protected GraphView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegate for getCursorMode. It stays null until GetGetCursorModeHandler first
		/// runs, and then it is reused.
		/// </summary>
		static Delegate cb_getCursorMode;
		/// <summary>
		/// Cached getCursorMode method ID. Zero means the ID has not been looked up yet.
		/// </summary>
		static IntPtr id_getCursorMode;
		public virtual global::Com.Jalrevex.Graphview.CursorMode CursorMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getCursorMode' and count(parameter)=0]"
			[Register ("getCursorMode", "()Lcom/jalrevex/graphview/CursorMode;", "GetGetCursorModeHandler")]
			get {
				// The ID is resolved against class_ref on the first read only. Later reads reuse
				// the static, so the lookup cost is paid once per process.
				if (id_getCursorMode == IntPtr.Zero)
					id_getCursorMode = JNIEnv.GetMethodID (class_ref, "getCursorMode", "()Lcom/jalrevex/graphview/CursorMode;");
				// A managed subclass that overrides CursorMode is reached from Java through
				// n_GetCursorMode. A virtual Java call made from that override would come back
				// into it and recurse, so subclasses instead call the base Java implementation
				// non-virtually through ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.CursorMode> (JNIEnv.CallObjectMethod  (Handle, id_getCursorMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.CursorMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCursorMode", "()Lcom/jalrevex/graphview/CursorMode;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named as the third argument of the Register attribute on the getter. Java-to-managed
		/// registration calls it to obtain the delegate that Java uses when it invokes
		/// getCursorMode on a managed subclass.
		/// </summary>
		static Delegate GetGetCursorModeHandler ()
		{
			if (cb_getCursorMode == null)
				cb_getCursorMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCursorMode);
			return cb_getCursorMode;
		}

		/// <summary>
		/// Entry point for Java. The native this pointer is wrapped with DoNotTransfer because the
		/// JNI frame still owns that reference. The managed property result is handed back through
		/// JNIEnv.ToLocalJniHandle as a local reference that Java receives.
		/// </summary>
		static IntPtr n_GetCursorMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CursorMode);
		}

		static Delegate cb_getGraphContentHeight;
		static IntPtr id_getGraphContentHeight;
		/// <summary>
		/// Reads the Java int directly. Because the result is a primitive, no reference has to be
		/// released afterwards.
		/// </summary>
		public virtual int GraphContentHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getGraphContentHeight' and count(parameter)=0]"
			[Register ("getGraphContentHeight", "()I", "GetGetGraphContentHeightHandler")]
			get {
				if (id_getGraphContentHeight == IntPtr.Zero)
					id_getGraphContentHeight = JNIEnv.GetMethodID (class_ref, "getGraphContentHeight", "()I");
				// Equal types take the virtual CallIntMethod. A subclass uses
				// CallNonvirtualIntMethod, so that an override of GraphContentHeight is not
				// re-entered.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getGraphContentHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGraphContentHeight", "()I"));
			}
		}

		/// <summary>
		/// Supplies the delegate registered for getGraphContentHeight, and creates it only on the
		/// first request.
		/// </summary>
		static Delegate GetGetGraphContentHeightHandler ()
		{
			if (cb_getGraphContentHeight == null)
				cb_getGraphContentHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGraphContentHeight);
			return cb_getGraphContentHeight;
		}

		/// <summary>
		/// The int from the managed property goes back to Java as it is, with no handle conversion.
		/// </summary>
		static int n_GetGraphContentHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GraphContentHeight;
		}

		static Delegate cb_getGraphContentLeft;
		static IntPtr id_getGraphContentLeft;
		/// <summary>
		/// Same int-returning pattern as GraphContentHeight, but bound to the Java
		/// getGraphContentLeft.
		/// </summary>
		public virtual int GraphContentLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getGraphContentLeft' and count(parameter)=0]"
			[Register ("getGraphContentLeft", "()I", "GetGetGraphContentLeftHandler")]
			get {
				if (id_getGraphContentLeft == IntPtr.Zero)
					id_getGraphContentLeft = JNIEnv.GetMethodID (class_ref, "getGraphContentLeft", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getGraphContentLeft);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGraphContentLeft", "()I"));
			}
		}

		/// <summary>
		/// Builds the getGraphContentLeft callback delegate once and caches it in
		/// cb_getGraphContentLeft.
		/// </summary>
		static Delegate GetGetGraphContentLeftHandler ()
		{
			if (cb_getGraphContentLeft == null)
				cb_getGraphContentLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGraphContentLeft);
			return cb_getGraphContentLeft;
		}

		/// <summary>
		/// Lets Java code that calls getGraphContentLeft on a managed subclass reach the managed
		/// GraphContentLeft, including any override.
		/// </summary>
		static int n_GetGraphContentLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GraphContentLeft;
		}

		static Delegate cb_getGraphContentTop;
		static IntPtr id_getGraphContentTop;
		/// <summary>
		/// Int getter bound to getGraphContentTop, resolved lazily and dispatched virtually or
		/// non-virtually like the other getters.
		/// </summary>
		public virtual int GraphContentTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getGraphContentTop' and count(parameter)=0]"
			[Register ("getGraphContentTop", "()I", "GetGetGraphContentTopHandler")]
			get {
				if (id_getGraphContentTop == IntPtr.Zero)
					id_getGraphContentTop = JNIEnv.GetMethodID (class_ref, "getGraphContentTop", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getGraphContentTop);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGraphContentTop", "()I"));
			}
		}

		/// <summary>
		/// Creates the getGraphContentTop callback on demand.
		/// </summary>
		static Delegate GetGetGraphContentTopHandler ()
		{
			if (cb_getGraphContentTop == null)
				cb_getGraphContentTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGraphContentTop);
			return cb_getGraphContentTop;
		}

		/// <summary>
		/// Rewraps the Java this pointer without taking ownership and returns the managed
		/// GraphContentTop value.
		/// </summary>
		static int n_GetGraphContentTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GraphContentTop;
		}

		static Delegate cb_getGraphContentWidth;
		static IntPtr id_getGraphContentWidth;
		/// <summary>
		/// Int getter bound to getGraphContentWidth.
		/// </summary>
		public virtual int GraphContentWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getGraphContentWidth' and count(parameter)=0]"
			[Register ("getGraphContentWidth", "()I", "GetGetGraphContentWidthHandler")]
			get {
				if (id_getGraphContentWidth == IntPtr.Zero)
					id_getGraphContentWidth = JNIEnv.GetMethodID (class_ref, "getGraphContentWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getGraphContentWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGraphContentWidth", "()I"));
			}
		}

		/// <summary>
		/// Creates the getGraphContentWidth callback once.
		/// </summary>
		static Delegate GetGetGraphContentWidthHandler ()
		{
			if (cb_getGraphContentWidth == null)
				cb_getGraphContentWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGraphContentWidth);
			return cb_getGraphContentWidth;
		}

		/// <summary>
		/// Callback that forwards Java calls of getGraphContentWidth to the managed property.
		/// </summary>
		static int n_GetGraphContentWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GraphContentWidth;
		}

		static Delegate cb_getGridLabelRenderer;
		static IntPtr id_getGridLabelRenderer;
		/// <summary>
		/// The returned Java object reference is wrapped with TransferLocalRef. The wrapper takes
		/// over the local reference that CallObjectMethod produced, so the caller must not delete
		/// it.
		/// </summary>
		public virtual global::Com.Jalrevex.Graphview.GridLabelRenderer GridLabelRenderer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getGridLabelRenderer' and count(parameter)=0]"
			[Register ("getGridLabelRenderer", "()Lcom/jalrevex/graphview/GridLabelRenderer;", "GetGetGridLabelRendererHandler")]
			get {
				// The method ID is cached after the first lookup, and its signature names the
				// GridLabelRenderer return type.
				if (id_getGridLabelRenderer == IntPtr.Zero)
					id_getGridLabelRenderer = JNIEnv.GetMethodID (class_ref, "getGridLabelRenderer", "()Lcom/jalrevex/graphview/GridLabelRenderer;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GridLabelRenderer> (JNIEnv.CallObjectMethod  (Handle, id_getGridLabelRenderer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GridLabelRenderer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGridLabelRenderer", "()Lcom/jalrevex/graphview/GridLabelRenderer;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the getGridLabelRenderer callback the first time registration asks for it.
		/// </summary>
		static Delegate GetGetGridLabelRendererHandler ()
		{
			if (cb_getGridLabelRenderer == null)
				cb_getGridLabelRenderer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridLabelRenderer);
			return cb_getGridLabelRenderer;
		}

		/// <summary>
		/// Converts the managed GridLabelRenderer back into a local JNI reference that is returned
		/// to the Java caller.
		/// </summary>
		static IntPtr n_GetGridLabelRenderer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GridLabelRenderer);
		}

		static Delegate cb_isCursorMode;
		static IntPtr id_isCursorMode;
		/// <summary>
		/// Bound to the Java isCursorMode with signature ()Z, returning a bool through
		/// CallBooleanMethod. The CursorMode property and SetCursorMode are separate Java members
		/// with their own IDs.
		/// </summary>
		public virtual bool IsCursorMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='isCursorMode' and count(parameter)=0]"
			[Register ("isCursorMode", "()Z", "GetIsCursorModeHandler")]
			get {
				// Lazily resolves isCursorMode, using the zero ID as the not-yet-looked-up marker.
				if (id_isCursorMode == IntPtr.Zero)
					id_isCursorMode = JNIEnv.GetMethodID (class_ref, "isCursorMode", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCursorMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCursorMode", "()Z"));
			}
		}

		/// <summary>
		/// Creates the isCursorMode callback once.
		/// </summary>
		static Delegate GetIsCursorModeHandler ()
		{
			if (cb_isCursorMode == null)
				cb_isCursorMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCursorMode);
			return cb_isCursorMode;
		}

		/// <summary>
		/// Returns the managed IsCursorMode value to Java as a JNI boolean.
		/// </summary>
		static bool n_IsCursorMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCursorMode;
		}

		/// <summary>
		/// Callback delegate for getLegendRenderer. It is declared ahead of the property, which C#
		/// allows for static members.
		/// </summary>
		static Delegate cb_getLegendRenderer;
		static IntPtr id_getLegendRenderer;
		/// <summary>
		/// Supplies the getLegendRenderer delegate named in the getter's Register attribute.
		/// </summary>
		static Delegate GetGetLegendRendererHandler ()
		{
			if (cb_getLegendRenderer == null)
				cb_getLegendRenderer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegendRenderer);
			return cb_getLegendRenderer;
		}

		/// <summary>
		/// Wraps the Java this pointer and returns the managed LegendRenderer as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetLegendRenderer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LegendRenderer);
		}

		/// <summary>
		/// Callback delegate for setLegendRenderer. It stays null until its handler runs.
		/// </summary>
		static Delegate cb_setLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_;
#pragma warning disable 0169
		/// <summary>
		/// Marked unsafe because the setter builds its argument array with stackalloc. The getter
		/// follows the same object-returning pattern as GridLabelRenderer.
		/// </summary>
		public virtual unsafe global::Com.Jalrevex.Graphview.LegendRenderer LegendRenderer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getLegendRenderer' and count(parameter)=0]"
			[Register ("getLegendRenderer", "()Lcom/jalrevex/graphview/LegendRenderer;", "GetGetLegendRendererHandler")]
			get {
				// Getter ID is resolved on the first read and then reused.
				if (id_getLegendRenderer == IntPtr.Zero)
					id_getLegendRenderer = JNIEnv.GetMethodID (class_ref, "getLegendRenderer", "()Lcom/jalrevex/graphview/LegendRenderer;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.LegendRenderer> (JNIEnv.CallObjectMethod  (Handle, id_getLegendRenderer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.LegendRenderer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLegendRenderer", "()Lcom/jalrevex/graphview/LegendRenderer;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='setLegendRenderer' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.LegendRenderer']]"
			[Register ("setLegendRenderer", "(Lcom/jalrevex/graphview/LegendRenderer;)V", "GetSetLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_Handler")]
			set {
				// The setter has its own ID cache, separate from the getter's, because it binds a
				// different Java method.
				if (id_setLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_ == IntPtr.Zero)
					id_setLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_ = JNIEnv.GetMethodID (class_ref, "setLegendRenderer", "(Lcom/jalrevex/graphview/LegendRenderer;)V");
				// One JValue slot on the stack, matching the single parameter. The slot is valid
				// only until this setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same dispatch rule as the getters. Subclasses reach the Java base
				// setter non-virtually, which keeps a managed override of the setter from
				// recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLegendRenderer", "(Lcom/jalrevex/graphview/LegendRenderer;)V"), __args);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared after the property that uses it. Static fields start at zero whatever their
		/// position, so the lazy check still works.
		/// </summary>
		static IntPtr id_setLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_;
		/// <summary>
		/// Creates the setLegendRenderer callback once and reuses it.
		/// </summary>
		static Delegate GetSetLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_Handler ()
		{
			if (cb_setLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_ == null)
				cb_setLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_);
			return cb_setLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_;
		}

		/// <summary>
		/// Both incoming handles are wrapped with DoNotTransfer, since they belong to the calling
		/// JNI frame. The argument is then assigned through the managed setter, so an override of
		/// it runs.
		/// </summary>
		static void n_SetLegendRenderer_Lcom_jalrevex_graphview_LegendRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.LegendRenderer p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.LegendRenderer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LegendRenderer = p0;
		}

		static Delegate cb_getSecondScale;
		static IntPtr id_getSecondScale;
		/// <summary>
		/// Object getter bound to getSecondScale. The wrapper takes over the returned local
		/// reference.
		/// </summary>
		public virtual global::Com.Jalrevex.Graphview.SecondScale SecondScale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getSecondScale' and count(parameter)=0]"
			[Register ("getSecondScale", "()Lcom/jalrevex/graphview/SecondScale;", "GetGetSecondScaleHandler")]
			get {
				// Resolves getSecondScale on the first read.
				if (id_getSecondScale == IntPtr.Zero)
					id_getSecondScale = JNIEnv.GetMethodID (class_ref, "getSecondScale", "()Lcom/jalrevex/graphview/SecondScale;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (JNIEnv.CallObjectMethod  (Handle, id_getSecondScale), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSecondScale", "()Lcom/jalrevex/graphview/SecondScale;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the getSecondScale callback on demand.
		/// </summary>
		static Delegate GetGetSecondScaleHandler ()
		{
			if (cb_getSecondScale == null)
				cb_getSecondScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSecondScale);
			return cb_getSecondScale;
		}

		/// <summary>
		/// Returns the managed SecondScale to Java as a local reference.
		/// </summary>
		static IntPtr n_GetSecondScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SecondScale);
		}

		static Delegate cb_getSeries;
		static IntPtr id_getSeries;
		/// <summary>
		/// The Java method returns java.util.List. JavaList.FromJniHandle wraps that reference as
		/// IList of ISeries and takes ownership of the local reference.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Com.Jalrevex.Graphview.Series.ISeries> Series {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getSeries' and count(parameter)=0]"
			[Register ("getSeries", "()Ljava/util/List;", "GetGetSeriesHandler")]
			get {
				// Cached ID for getSeries. Its signature declares a raw java.util.List, so element
				// typing comes only from the JavaList type argument.
				if (id_getSeries == IntPtr.Zero)
					id_getSeries = JNIEnv.GetMethodID (class_ref, "getSeries", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Jalrevex.Graphview.Series.ISeries>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSeries), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Jalrevex.Graphview.Series.ISeries>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSeries", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the getSeries callback the first time it is requested.
		/// </summary>
		static Delegate GetGetSeriesHandler ()
		{
			if (cb_getSeries == null)
				cb_getSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeries);
			return cb_getSeries;
		}

		/// <summary>
		/// Turns the managed IList back into a Java list handle with JavaList.ToLocalJniHandle
		/// before returning it to Java.
		/// </summary>
		static IntPtr n_GetSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Jalrevex.Graphview.Series.ISeries>.ToLocalJniHandle (__this.Series);
		}

		/// <summary>
		/// Callback delegate for getTitle. It is created lazily by GetGetTitleHandler.
		/// </summary>
		static Delegate cb_getTitle;
#pragma warning disable 0169
		/// <summary>
		/// Unsafe because the setter stackallocs its argument. Strings are converted with
		/// JNIEnv.GetString and NewString in each direction.
		/// </summary>
		public virtual unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				// Resolves getTitle on the first read.
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// JNIEnv.GetString takes over the returned local string reference through
				// TransferLocalRef and yields a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				// The setter's own ID is looked up once, on the first assignment.
				if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
				// Creates a Java string local reference from value before any call is made. That
				// reference is released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				// Running the call inside try ensures that the string reference is freed even when
				// the Java method throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the local reference created by NewString, so repeated assignments do
					// not accumulate local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getTitle ID used by the getter above.
		/// </summary>
		static IntPtr id_getTitle;
		/// <summary>
		/// Creates the getTitle callback once.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// JNIEnv.NewString produces a fresh local Java string from the managed Title, and Java
		/// receives that reference as the return value.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}

		/// <summary>
		/// Callback delegate for setTitle.
		/// </summary>
		static Delegate cb_setTitle_Ljava_lang_String_;
		/// <summary>
		/// Cached setTitle ID, used by the Title setter.
		/// </summary>
		static IntPtr id_setTitle_Ljava_lang_String_;
		/// <summary>
		/// Creates the setTitle callback once.
		/// </summary>
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string handle is read with DoNotTransfer, leaving its release to the JNI
		/// frame. The text is then assigned through the managed Title setter.
		/// </summary>
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}
#pragma warning disable 0169
		/// <summary>
		/// Supplies the getTitleColor callback, creating it on the first request.
		/// </summary>
		static Delegate GetGetTitleColorHandler ()
		{
			if (cb_getTitleColor == null)
				cb_getTitleColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTitleColor);
			return cb_getTitleColor;
		}
		/// <summary>
		/// Callback delegate for getTitleColor.
		/// </summary>
		static Delegate cb_getTitleColor;
		/// <summary>
		/// Returns the managed TitleColor int to Java unchanged.
		/// </summary>
		static int n_GetTitleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TitleColor;
		}

		/// <summary>
		/// Supplies the setTitleColor callback, creating it on the first request.
		/// </summary>
		static Delegate GetSetTitleColor_IHandler ()
		{
			if (cb_setTitleColor_I == null)
				cb_setTitleColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTitleColor_I);
			return cb_setTitleColor_I;
		}
		/// <summary>
		/// Callback delegate for setTitleColor.
		/// </summary>
		static Delegate cb_setTitleColor_I;
		/// <summary>
		/// Passes the Java int straight to the managed TitleColor setter.
		/// </summary>
		static void n_SetTitleColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TitleColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getTitleColor ID.
		/// </summary>
		static IntPtr id_getTitleColor;
		/// <summary>
		/// Cached setTitleColor ID.
		/// </summary>
		static IntPtr id_setTitleColor_I;
		/// <summary>
		/// The color is exchanged with Java as a plain int in both directions. No conversion or
		/// range check happens here.
		/// </summary>
		public virtual unsafe int TitleColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getTitleColor' and count(parameter)=0]"
			[Register ("getTitleColor", "()I", "GetGetTitleColorHandler")]
			get {
				// Getter ID is resolved once.
				if (id_getTitleColor == IntPtr.Zero)
					id_getTitleColor = JNIEnv.GetMethodID (class_ref, "getTitleColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTitleColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitleColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='setTitleColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTitleColor", "(I)V", "GetSetTitleColor_IHandler")]
			set {
				// Setter ID is resolved once.
				if (id_setTitleColor_I == IntPtr.Zero)
					id_setTitleColor_I = JNIEnv.GetMethodID (class_ref, "setTitleColor", "(I)V");
				// One JValue slot carries the int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same virtual or non-virtual choice as every other member.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTitleColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for getTitleHeight.
		/// </summary>
		static Delegate cb_getTitleHeight;
		/// <summary>
		/// Cached getTitleHeight ID.
		/// </summary>
		static IntPtr id_getTitleHeight;
		/// <summary>
		/// Protected, so only subclasses can read it, and they can override it to change what Java
		/// receives from getTitleHeight.
		/// </summary>
		protected virtual int TitleHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getTitleHeight' and count(parameter)=0]"
			[Register ("getTitleHeight", "()I", "GetGetTitleHeightHandler")]
			get {
				// Resolves getTitleHeight on the first read.
				if (id_getTitleHeight == IntPtr.Zero)
					id_getTitleHeight = JNIEnv.GetMethodID (class_ref, "getTitleHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTitleHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitleHeight", "()I"));
			}
		}

		/// <summary>
		/// Creates the getTitleHeight callback once.
		/// </summary>
		static Delegate GetGetTitleHeightHandler ()
		{
			if (cb_getTitleHeight == null)
				cb_getTitleHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTitleHeight);
			return cb_getTitleHeight;
		}

		/// <summary>
		/// Forwards Java calls of getTitleHeight to the managed property, which may be a subclass
		/// override.
		/// </summary>
		static int n_GetTitleHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TitleHeight;
		}

		/// <summary>
		/// Callback delegate for getTitleTextSize.
		/// </summary>
		static Delegate cb_getTitleTextSize;
		/// <summary>
		/// Creates the getTitleTextSize callback once.
		/// </summary>
		static Delegate GetGetTitleTextSizeHandler ()
		{
			if (cb_getTitleTextSize == null)
				cb_getTitleTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTitleTextSize);
			return cb_getTitleTextSize;
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for setTitleTextSize.
		/// </summary>
		static Delegate cb_setTitleTextSize_F;
		/// <summary>
		/// Creates the setTitleTextSize callback once.
		/// </summary>
		static Delegate GetSetTitleTextSize_FHandler ()
		{
			if (cb_setTitleTextSize_F == null)
				cb_setTitleTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTitleTextSize_F);
			return cb_setTitleTextSize_F;
		}
		/// <summary>
		/// Returns the managed TitleTextSize float to Java.
		/// </summary>
		static float n_GetTitleTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TitleTextSize;
		}

		/// <summary>
		/// Assigns the Java float to the managed TitleTextSize setter.
		/// </summary>
		static void n_SetTitleTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TitleTextSize = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getTitleTextSize ID.
		/// </summary>
		static IntPtr id_getTitleTextSize;
		/// <summary>
		/// Cached setTitleTextSize ID.
		/// </summary>
		static IntPtr id_setTitleTextSize_F;
		/// <summary>
		/// Float property that uses CallFloatMethod for reads and a one-slot JValue argument for
		/// writes.
		/// </summary>
		public virtual unsafe float TitleTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getTitleTextSize' and count(parameter)=0]"
			[Register ("getTitleTextSize", "()F", "GetGetTitleTextSizeHandler")]
			get {
				// Getter ID is resolved once.
				if (id_getTitleTextSize == IntPtr.Zero)
					id_getTitleTextSize = JNIEnv.GetMethodID (class_ref, "getTitleTextSize", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getTitleTextSize);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitleTextSize", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='setTitleTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTitleTextSize", "(F)V", "GetSetTitleTextSize_FHandler")]
			set {
				// Setter ID is resolved once.
				if (id_setTitleTextSize_F == IntPtr.Zero)
					id_setTitleTextSize_F = JNIEnv.GetMethodID (class_ref, "setTitleTextSize", "(F)V");
				// Stack-allocated slot for the float argument, valid only during this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTitleTextSize_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleTextSize", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for getViewport.
		/// </summary>
		static Delegate cb_getViewport;
		/// <summary>
		/// Cached getViewport ID.
		/// </summary>
		static IntPtr id_getViewport;
		/// <summary>
		/// Object getter that wraps the returned Java object as Viewport and takes over the local
		/// reference.
		/// </summary>
		public virtual global::Com.Jalrevex.Graphview.Viewport Viewport {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='getViewport' and count(parameter)=0]"
			[Register ("getViewport", "()Lcom/jalrevex/graphview/Viewport;", "GetGetViewportHandler")]
			get {
				if (id_getViewport == IntPtr.Zero)
					id_getViewport = JNIEnv.GetMethodID (class_ref, "getViewport", "()Lcom/jalrevex/graphview/Viewport;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Viewport> (JNIEnv.CallObjectMethod  (Handle, id_getViewport), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Viewport> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewport", "()Lcom/jalrevex/graphview/Viewport;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the getViewport callback once.
		/// </summary>
		static Delegate GetGetViewportHandler ()
		{
			if (cb_getViewport == null)
				cb_getViewport = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewport);
			return cb_getViewport;
		}

		/// <summary>
		/// Returns the managed Viewport to Java as a local reference.
		/// </summary>
		static IntPtr n_GetViewport (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Viewport);
		}

		/// <summary>
		/// Callback delegate for addSeries.
		/// </summary>
		static Delegate cb_addSeries_Lcom_jalrevex_graphview_series_Series_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='addSeries' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.series.Series']]"
		[Register ("addSeries", "(Lcom/jalrevex/graphview/series/Series;)V", "GetAddSeries_Lcom_jalrevex_graphview_series_Series_Handler")]
		public virtual unsafe void AddSeries (global::Com.Jalrevex.Graphview.Series.ISeries p0)
		{
			// Resolves addSeries on the first call. The Java parameter type is the Series type,
			// which appears on the managed side as ISeries.
			if (id_addSeries_Lcom_jalrevex_graphview_series_Series_ == IntPtr.Zero)
				id_addSeries_Lcom_jalrevex_graphview_series_Series_ = JNIEnv.GetMethodID (class_ref, "addSeries", "(Lcom/jalrevex/graphview/series/Series;)V");
			// Holds the single ISeries argument for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addSeries_Lcom_jalrevex_graphview_series_Series_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSeries", "(Lcom/jalrevex/graphview/series/Series;)V"), __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached addSeries ID.
		/// </summary>
		static IntPtr id_addSeries_Lcom_jalrevex_graphview_series_Series_;
		/// <summary>
		/// Creates the addSeries callback once.
		/// </summary>
		static Delegate GetAddSeries_Lcom_jalrevex_graphview_series_Series_Handler ()
		{
			if (cb_addSeries_Lcom_jalrevex_graphview_series_Series_ == null)
				cb_addSeries_Lcom_jalrevex_graphview_series_Series_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSeries_Lcom_jalrevex_graphview_series_Series_);
			return cb_addSeries_Lcom_jalrevex_graphview_series_Series_;
		}

		/// <summary>
		/// Wraps the incoming series handle as ISeries with DoNotTransfer and forwards it to the
		/// managed AddSeries.
		/// </summary>
		static void n_AddSeries_Lcom_jalrevex_graphview_series_Series_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.Series.ISeries p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSeries (p0);
		}

		/// <summary>
		/// Callback delegate for clearSecondScale.
		/// </summary>
		static Delegate cb_clearSecondScale;
		/// <summary>
		/// Cached clearSecondScale ID.
		/// </summary>
		static IntPtr id_clearSecondScale;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='clearSecondScale' and count(parameter)=0]"
		[Register ("clearSecondScale", "()V", "GetClearSecondScaleHandler")]
		public virtual void ClearSecondScale ()
		{
			// Resolves clearSecondScale once. The method takes no arguments, so no JValue array is
			// built.
			if (id_clearSecondScale == IntPtr.Zero)
				id_clearSecondScale = JNIEnv.GetMethodID (class_ref, "clearSecondScale", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearSecondScale);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearSecondScale", "()V"));
		}

		/// <summary>
		/// Creates the clearSecondScale callback once.
		/// </summary>
		static Delegate GetClearSecondScaleHandler ()
		{
			if (cb_clearSecondScale == null)
				cb_clearSecondScale = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSecondScale);
			return cb_clearSecondScale;
		}

		/// <summary>
		/// Forwards Java calls of clearSecondScale to the managed method.
		/// </summary>
		static void n_ClearSecondScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSecondScale ();
		}

		/// <summary>
		/// Callback delegate for drawGraphElements.
		/// </summary>
		static Delegate cb_drawGraphElements_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='drawGraphElements' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("drawGraphElements", "(Landroid/graphics/Canvas;)V", "GetDrawGraphElements_Landroid_graphics_Canvas_Handler")]
		protected virtual unsafe void DrawGraphElements (global::Android.Graphics.Canvas p0)
		{
			// Protected drawing hook. The Canvas handle is passed to the Java drawGraphElements.
			if (id_drawGraphElements_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_drawGraphElements_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "drawGraphElements", "(Landroid/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_drawGraphElements_Landroid_graphics_Canvas_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawGraphElements", "(Landroid/graphics/Canvas;)V"), __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached drawGraphElements ID.
		/// </summary>
		static IntPtr id_drawGraphElements_Landroid_graphics_Canvas_;
		/// <summary>
		/// Creates the drawGraphElements callback once.
		/// </summary>
		static Delegate GetDrawGraphElements_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_drawGraphElements_Landroid_graphics_Canvas_ == null)
				cb_drawGraphElements_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawGraphElements_Landroid_graphics_Canvas_);
			return cb_drawGraphElements_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Wraps the Canvas handle without taking ownership, so that a managed override can draw on
		/// the same Java canvas.
		/// </summary>
		static void n_DrawGraphElements_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawGraphElements (p0);
		}

		/// <summary>
		/// Callback delegate for drawTitle.
		/// </summary>
		static Delegate cb_drawTitle_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='drawTitle' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("drawTitle", "(Landroid/graphics/Canvas;)V", "GetDrawTitle_Landroid_graphics_Canvas_Handler")]
		protected virtual unsafe void DrawTitle (global::Android.Graphics.Canvas p0)
		{
			// Protected hook that passes the Canvas to the Java drawTitle. It uses the same lazy
			// ID and dispatch rule as DrawGraphElements.
			if (id_drawTitle_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_drawTitle_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "drawTitle", "(Landroid/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_drawTitle_Landroid_graphics_Canvas_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawTitle", "(Landroid/graphics/Canvas;)V"), __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached drawTitle ID.
		/// </summary>
		static IntPtr id_drawTitle_Landroid_graphics_Canvas_;
		/// <summary>
		/// Creates the drawTitle callback once.
		/// </summary>
		static Delegate GetDrawTitle_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_drawTitle_Landroid_graphics_Canvas_ == null)
				cb_drawTitle_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawTitle_Landroid_graphics_Canvas_);
			return cb_drawTitle_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Forwards Java drawTitle calls, with the wrapped Canvas, to the managed DrawTitle.
		/// </summary>
		static void n_DrawTitle_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawTitle (p0);
		}

		/// <summary>
		/// Callback delegate for init.
		/// </summary>
		static Delegate cb_init;
		/// <summary>
		/// Cached init ID.
		/// </summary>
		static IntPtr id_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		protected virtual void Init ()
		{
			// Protected and argument-free. It resolves the Java init method once and then
			// dispatches by instance type.
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_init);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
		}

		/// <summary>
		/// Creates the init callback once.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Lets Java calls of init reach a managed override of Init.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}

		/// <summary>
		/// Callback delegate for loadStyles.
		/// </summary>
		static Delegate cb_loadStyles;
		/// <summary>
		/// Cached loadStyles ID.
		/// </summary>
		static IntPtr id_loadStyles;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='loadStyles' and count(parameter)=0]"
		[Register ("loadStyles", "()V", "GetLoadStylesHandler")]
		protected virtual void LoadStyles ()
		{
			// Protected and argument-free, bound to the Java loadStyles method.
			if (id_loadStyles == IntPtr.Zero)
				id_loadStyles = JNIEnv.GetMethodID (class_ref, "loadStyles", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadStyles);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadStyles", "()V"));
		}

		/// <summary>
		/// Creates the loadStyles callback once.
		/// </summary>
		static Delegate GetLoadStylesHandler ()
		{
			if (cb_loadStyles == null)
				cb_loadStyles = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadStyles);
			return cb_loadStyles;
		}

		/// <summary>
		/// Forwards Java loadStyles calls to the managed LoadStyles.
		/// </summary>
		static void n_LoadStyles (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadStyles ();
		}

		/// <summary>
		/// Callback delegate for onDataChanged.
		/// </summary>
		static Delegate cb_onDataChanged_ZZ;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='onDataChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("onDataChanged", "(ZZ)V", "GetOnDataChanged_ZZHandler")]
		public virtual unsafe void OnDataChanged (bool p0, bool p1)
		{
			// Resolves onDataChanged with signature (ZZ)V, meaning two boolean parameters and no
			// result.
			if (id_onDataChanged_ZZ == IntPtr.Zero)
				id_onDataChanged_ZZ = JNIEnv.GetMethodID (class_ref, "onDataChanged", "(ZZ)V");
			// Two JValue slots. Index 0 carries p0 and index 1 carries p1, in the Java parameter
			// order; swapping them would swap the meaning on the Java side.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDataChanged_ZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDataChanged", "(ZZ)V"), __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached onDataChanged ID.
		/// </summary>
		static IntPtr id_onDataChanged_ZZ;
		/// <summary>
		/// Creates the onDataChanged callback once.
		/// </summary>
		static Delegate GetOnDataChanged_ZZHandler ()
		{
			if (cb_onDataChanged_ZZ == null)
				cb_onDataChanged_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_OnDataChanged_ZZ);
			return cb_onDataChanged_ZZ;
		}

		/// <summary>
		/// Passes both JNI booleans, in the same order, to the managed OnDataChanged.
		/// </summary>
		static void n_OnDataChanged_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDataChanged (p0, p1);
		}

		/// <summary>
		/// Callback delegate for removeAllSeries.
		/// </summary>
		static Delegate cb_removeAllSeries;
		/// <summary>
		/// Cached removeAllSeries ID.
		/// </summary>
		static IntPtr id_removeAllSeries;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='removeAllSeries' and count(parameter)=0]"
		[Register ("removeAllSeries", "()V", "GetRemoveAllSeriesHandler")]
		public virtual void RemoveAllSeries ()
		{
			// Argument-free call to the Java removeAllSeries, with the ID resolved once.
			if (id_removeAllSeries == IntPtr.Zero)
				id_removeAllSeries = JNIEnv.GetMethodID (class_ref, "removeAllSeries", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAllSeries);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllSeries", "()V"));
		}

		/// <summary>
		/// Creates the removeAllSeries callback once.
		/// </summary>
		static Delegate GetRemoveAllSeriesHandler ()
		{
			if (cb_removeAllSeries == null)
				cb_removeAllSeries = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllSeries);
			return cb_removeAllSeries;
		}

		/// <summary>
		/// Forwards Java removeAllSeries calls to the managed method.
		/// </summary>
		static void n_RemoveAllSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllSeries ();
		}

		/// <summary>
		/// Callback delegate for removeSeries.
		/// </summary>
		static Delegate cb_removeSeries_Lcom_jalrevex_graphview_series_Series_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='removeSeries' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.series.Series']]"
		[Register ("removeSeries", "(Lcom/jalrevex/graphview/series/Series;)V", "GetRemoveSeries_Lcom_jalrevex_graphview_series_Series_Handler")]
		public virtual unsafe void RemoveSeries (global::Com.Jalrevex.Graphview.Series.ISeries p0)
		{
			// Resolves removeSeries, whose Java parameter is the Series type that appears on the
			// managed side as ISeries.
			if (id_removeSeries_Lcom_jalrevex_graphview_series_Series_ == IntPtr.Zero)
				id_removeSeries_Lcom_jalrevex_graphview_series_Series_ = JNIEnv.GetMethodID (class_ref, "removeSeries", "(Lcom/jalrevex/graphview/series/Series;)V");
			// One slot carries the ISeries argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeSeries_Lcom_jalrevex_graphview_series_Series_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSeries", "(Lcom/jalrevex/graphview/series/Series;)V"), __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached removeSeries ID.
		/// </summary>
		static IntPtr id_removeSeries_Lcom_jalrevex_graphview_series_Series_;
		/// <summary>
		/// Creates the removeSeries callback once.
		/// </summary>
		static Delegate GetRemoveSeries_Lcom_jalrevex_graphview_series_Series_Handler ()
		{
			if (cb_removeSeries_Lcom_jalrevex_graphview_series_Series_ == null)
				cb_removeSeries_Lcom_jalrevex_graphview_series_Series_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSeries_Lcom_jalrevex_graphview_series_Series_);
			return cb_removeSeries_Lcom_jalrevex_graphview_series_Series_;
		}

		/// <summary>
		/// Wraps the incoming series with DoNotTransfer and passes it to the managed RemoveSeries.
		/// </summary>
		static void n_RemoveSeries_Lcom_jalrevex_graphview_series_Series_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.Series.ISeries p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSeries (p0);
		}

		/// <summary>
		/// Callback delegate for setCursorMode.
		/// </summary>
		static Delegate cb_setCursorMode_Z;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='setCursorMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCursorMode", "(Z)V", "GetSetCursorMode_ZHandler")]
		public virtual unsafe void SetCursorMode (bool p0)
		{
			// Bound to the Java setCursorMode, which takes a boolean. The CursorMode property, by
			// contrast, returns a CursorMode object.
			if (id_setCursorMode_Z == IntPtr.Zero)
				id_setCursorMode_Z = JNIEnv.GetMethodID (class_ref, "setCursorMode", "(Z)V");
			// One slot carries the boolean argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCursorMode_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCursorMode", "(Z)V"), __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached setCursorMode ID.
		/// </summary>
		static IntPtr id_setCursorMode_Z;
		/// <summary>
		/// Creates the setCursorMode callback once.
		/// </summary>
		static Delegate GetSetCursorMode_ZHandler ()
		{
			if (cb_setCursorMode_Z == null)
				cb_setCursorMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCursorMode_Z);
			return cb_setCursorMode_Z;
		}

		/// <summary>
		/// Forwards the JNI boolean to the managed SetCursorMode.
		/// </summary>
		static void n_SetCursorMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCursorMode (p0);
		}

		/// <summary>
		/// Callback delegate for takeSnapshot.
		/// </summary>
		static Delegate cb_takeSnapshot;
		/// <summary>
		/// Cached takeSnapshot ID.
		/// </summary>
		static IntPtr id_takeSnapshot;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='takeSnapshot' and count(parameter)=0]"
		[Register ("takeSnapshot", "()Landroid/graphics/Bitmap;", "GetTakeSnapshotHandler")]
		public virtual global::Android.Graphics.Bitmap TakeSnapshot ()
		{
			// Calls the Java takeSnapshot, which returns a Bitmap. The local reference it returns
			// is taken over by the Bitmap wrapper.
			if (id_takeSnapshot == IntPtr.Zero)
				id_takeSnapshot = JNIEnv.GetMethodID (class_ref, "takeSnapshot", "()Landroid/graphics/Bitmap;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_takeSnapshot), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "takeSnapshot", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Creates the takeSnapshot callback once.
		/// </summary>
		static Delegate GetTakeSnapshotHandler ()
		{
			if (cb_takeSnapshot == null)
				cb_takeSnapshot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TakeSnapshot);
			return cb_takeSnapshot;
		}

		/// <summary>
		/// Returns the managed method's Bitmap to Java as a local reference.
		/// </summary>
		static IntPtr n_TakeSnapshot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TakeSnapshot ());
		}

		/// <summary>
		/// Callback delegate for takeSnapshotAndShare.
		/// </summary>
		static Delegate cb_takeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/method[@name='takeSnapshotAndShare' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("takeSnapshotAndShare", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "GetTakeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void TakeSnapshotAndShare (global::Android.Content.Context p0, string p1, string p2)
		{
			// Resolves the three-parameter Java method, which takes a Context and two strings,
			// once.
			if (id_takeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_takeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "takeSnapshotAndShare", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			// Both managed strings become Java local references before the call and are released
			// in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots in Java parameter order: the Context, then the converted p1, then
				// the converted p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_takeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "takeSnapshotAndShare", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees both string references after the call, whether or not it threw.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached takeSnapshotAndShare ID.
		/// </summary>
		static IntPtr id_takeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Creates the three-argument callback once.
		/// </summary>
		static Delegate GetTakeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_takeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_takeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TakeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_takeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Context, reads both strings with DoNotTransfer, and forwards them in order to
		/// the managed TakeSnapshotAndShare.
		/// </summary>
		static void n_TakeSnapshotAndShare_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Jalrevex.Graphview.GraphView __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TakeSnapshotAndShare (p0, p1, p2);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/field[@name='mSecondScale']"
		[Register ("mSecondScale")]
		protected global::Com.Jalrevex.Graphview.SecondScale MSecondScale {
			// Reads the Java field mSecondScale directly, without going through any getter. That
			// means no virtual dispatch takes place and no subclass override runs.
			get {
				// The field ID is looked up once. The getter and the setter share the same cache.
				if (id_mSecondScale == IntPtr.Zero)
					id_mSecondScale = JNIEnv.GetFieldID (class_ref, "mSecondScale", "Lcom/jalrevex/graphview/SecondScale;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (JNIEnv.GetObjectField  (Handle, id_mSecondScale), JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field directly. No Java setter logic runs.
			set {
				if (id_mSecondScale == IntPtr.Zero)
					id_mSecondScale = JNIEnv.GetFieldID (class_ref, "mSecondScale", "Lcom/jalrevex/graphview/SecondScale;");
				// Obtains a local reference for value, stores it in the field, and then deletes
				// the local reference. The field keeps its own reference on the Java side.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_mSecondScale, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for mSecondScale, shared by both accessors.
		/// </summary>
		static IntPtr id_mSecondScale;

		/// <summary>
		/// Cached ID of the three-argument Java constructor, resolved only when exactly GraphView
		/// is being built.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/constructor[@name='GraphView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe GraphView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, as when this object is being
			// activated for a Java-created instance. Returning early avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments in constructor order: the Context, the attribute set and the int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A managed subclass needs the Java class registered for that subclass.
			// StartCreateInstance therefore receives GetType() and the signature string instead of
			// class_ref.
			if (GetType () != typeof (GraphView)) {
				// Allocation and the constructor call are split. The Handle is set before the Java
				// constructor runs, so callbacks into overridden members made during Java
				// construction find this managed peer.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
				return;
			}

			// For plain GraphView the <init> method ID is resolved against class_ref once and then
			// cached.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that was already allocated and attached
			// above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}


		/// <summary>
		/// Cached ID of the two-argument constructor, which takes a Context and an attribute set.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/constructor[@name='GraphView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe GraphView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots, holding the Context and then the attribute set.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Subclasses are created through their own registered Java class, found from
			// GetType().
			if (GetType () != typeof (GraphView)) {
				// Attaches the allocated Java object before its constructor runs, which keeps the
				// same ordering as the three-argument form.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// Resolves this constructor ID for plain GraphView only.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction by invoking the two-argument Java constructor.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}


		/// <summary>
		/// Cached ID of the one-argument constructor, which takes only a Context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView']/constructor[@name='GraphView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GraphView (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns immediately if the Java peer was created before this constructor ran.
			if (Handle != IntPtr.Zero)
				return;

			// Single slot holding the Context.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Managed subclasses take the type-based creation path.
			if (GetType () != typeof (GraphView)) {
				// Sets the handle from the allocated instance before the Java constructor runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Looks up the Context-only constructor against class_ref once.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Context-only Java constructor on the attached object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView.Styles']"
		[global::Android.Runtime.Register ("com/jalrevex/graphview/GraphView$Styles", DoNotGenerateAcw = true)]
		public sealed class Styles : global::Java.Lang.Object {

			/// <summary>
			/// Class reference cache for the inner Styles class. It is separate from GraphView's
			/// own cache.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the inner class named with a $ separator, once, through FindClass.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/jalrevex/graphview/GraphView$Styles", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used only by the base class for dispatch decisions. Styles exposes no Java members
			/// here.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports Styles as the threshold type. The class is sealed, so no managed subclass
			/// can differ from it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Styles); }
			}
			/// <summary>
			/// Internal, so Styles instances are produced only by wrapping Java references, never
			/// by managed code outside this assembly.
			/// </summary>
			internal Styles (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView.TapDetector']"
		[Register ("com/jalrevex/graphview/GraphView$TapDetector", DoNotGenerateAcw=true)]
		public class TapDetector : global::Java.Lang.Object {

			/// <summary>
			/// Class reference cache for the inner TapDetector class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Finds the TapDetector inner class on the first use and returns the cached handle
			/// afterwards.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/jalrevex/graphview/GraphView$TapDetector", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for non-virtual calls made by managed subclasses of TapDetector.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in OnTouchEvent to pick virtual or non-virtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TapDetector); }
			}

			/// <summary>
			/// Protected wrapping constructor for existing Java TapDetector objects.
			/// </summary>
			protected TapDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Callback delegate for onTouchEvent.
			/// </summary>
			static Delegate cb_onTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview']/class[@name='GraphView.TapDetector']/method[@name='onTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
			[Register ("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler")]
			public virtual unsafe bool OnTouchEvent (global::Android.Views.MotionEvent p0)
			{
				// Resolved against TapDetector's own class_ref, not GraphView's. The signature
				// takes a MotionEvent and returns a boolean.
				if (id_onTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
					id_onTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouchEvent", "(Landroid/view/MotionEvent;)Z");
				// Single slot holding the MotionEvent handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The result is collected from whichever dispatch branch runs and then returned.
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_onTouchEvent_Landroid_view_MotionEvent_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouchEvent", "(Landroid/view/MotionEvent;)Z"), __args);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached onTouchEvent ID for TapDetector.
			/// </summary>
			static IntPtr id_onTouchEvent_Landroid_view_MotionEvent_;
			/// <summary>
			/// Creates the onTouchEvent callback once.
			/// </summary>
			static Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
			{
				if (cb_onTouchEvent_Landroid_view_MotionEvent_ == null)
					cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTouchEvent_Landroid_view_MotionEvent_);
				return cb_onTouchEvent_Landroid_view_MotionEvent_;
			}

			/// <summary>
			/// Wraps the TapDetector and the MotionEvent without taking ownership, then returns the
			/// managed override's boolean to Java.
			/// </summary>
			static bool n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Jalrevex.Graphview.GraphView.TapDetector __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView.TapDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnTouchEvent (p0);
				return __ret;
			}

		}
	}
}
