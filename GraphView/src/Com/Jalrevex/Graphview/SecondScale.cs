/*
 * Lets C# code use the Java class com/jalrevex/graphview/SecondScale. Each Java field is a
 * property that reads or writes it through a JNI field ID, and each Java method is a virtual C#
 * member that calls it through a JNI method ID. The class reference and all IDs are looked up
 * lazily and kept in static fields, so every instance shares them. Calls from C# go through a
 * virtual JNI call when the wrapper is exactly SecondScale, and through a non-virtual call when it
 * is a C# subclass. Calls the other way come from Java into a C# subclass's overrides: they enter
 * through the static n_ callbacks, which the handler methods named in the Register attributes hand
 * to the runtime.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using System.Collections.Generic;
using Java.Interop;
using Com.Jalrevex.Graphview.Series;
using Com.Jalrevex.Graphview;

namespace Com.Jalrevex.Graphview {
	/// <summary>
	/// Binds the existing Java class com/jalrevex/graphview/SecondScale. DoNotGenerateAcw stops the
	/// build from emitting a Java wrapper for this type itself, so that Java class must be present
	/// in the app at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/jalrevex/graphview/SecondScale", DoNotGenerateAcw=true)]
	public class SecondScale : global::Java.Lang.Object {
		/// <summary>
		/// Static, so the field ID is resolved once per process and shared by every instance.
		/// IntPtr.Zero means it has not been looked up yet, and the other field caches below follow
		/// the same lazy pattern.
		/// </summary>
		static IntPtr mCompleteRange_jfieldId;
		/// <summary>
		/// Touches the Java field mCompleteRange directly, with no Java getter or setter involved.
		/// The descriptor "Lcom/jalrevex/graphview/RectD;" must match the field's declared Java
		/// type exactly, or the lookup fails.
		/// </summary>
		[global::Android.Runtime.Register ("mCompleteRange")]
		protected RectD MCompleteRange {
			get {
				// Getter and setter check and fill the same cached ID, so whichever runs first
				// does the lookup. Two threads racing here both store the same ID.
				if (mCompleteRange_jfieldId == IntPtr.Zero)
					mCompleteRange_jfieldId = JNIEnv.GetFieldID (class_ref, "mCompleteRange", "Lcom/jalrevex/graphview/RectD;");
				// GetObjectField yields a new local reference, and TransferLocalRef gives it to
				// the returned wrapper to release, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.RectD> (JNIEnv.GetObjectField (Handle, mCompleteRange_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mCompleteRange_jfieldId == IntPtr.Zero)
					mCompleteRange_jfieldId = JNIEnv.GetFieldID (class_ref, "mCompleteRange", "Lcom/jalrevex/graphview/RectD;");
				// ToLocalJniHandle makes a local reference to the value's Java object so that
				// SetField has a handle to store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mCompleteRange_jfieldId, native_value);
				} finally {
					// Deleting in finally keeps local references from piling up in the JNI local
					// table even when SetField throws. The Java field then holds its own
					// reference, so this deletion does not clear it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy field-ID pattern as mCompleteRange, for the RectD field mCurrentViewport.
		/// </summary>
		static IntPtr mCurrentViewport_jfieldId;
		[global::Android.Runtime.Register ("mCurrentViewport")]
		protected RectD MCurrentViewport {
			get {
				if (mCurrentViewport_jfieldId == IntPtr.Zero)
					mCurrentViewport_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentViewport", "Lcom/jalrevex/graphview/RectD;");
				// Every read makes a JNI round trip, so a caller reading this in a tight loop pays
				// that cost each time.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.RectD> (JNIEnv.GetObjectField (Handle, mCurrentViewport_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mCurrentViewport_jfieldId == IntPtr.Zero)
					mCurrentViewport_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrentViewport", "Lcom/jalrevex/graphview/RectD;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mCurrentViewport_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The field mGraph has descriptor "Lcom/jalrevex/graphview/GraphView;", and reads map it
		/// to the C# GraphView type.
		/// </summary>
		static IntPtr mGraph_jfieldId;
		[global::Android.Runtime.Register ("mGraph")]
		protected Com.Jalrevex.Graphview.GraphView MGraph {
			get {
				if (mGraph_jfieldId == IntPtr.Zero)
					mGraph_jfieldId = JNIEnv.GetFieldID (class_ref, "mGraph", "Lcom/jalrevex/graphview/GraphView;");
				return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (JNIEnv.GetObjectField (Handle, mGraph_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mGraph_jfieldId == IntPtr.Zero)
					mGraph_jfieldId = JNIEnv.GetFieldID (class_ref, "mGraph", "Lcom/jalrevex/graphview/GraphView;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mGraph_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java type LabelFormatter appears here as the C# interface ILabelFormatter. Unlike
		/// the LabelFormatter property further down, this reads and writes the field itself, never
		/// calling getLabelFormatter or setLabelFormatter.
		/// </summary>
		static IntPtr mLabelFormatter_jfieldId;
		[global::Android.Runtime.Register ("mLabelFormatter")]
		protected Com.Jalrevex.Graphview.ILabelFormatter MLabelFormatter {
			get {
				if (mLabelFormatter_jfieldId == IntPtr.Zero)
					mLabelFormatter_jfieldId = JNIEnv.GetFieldID (class_ref, "mLabelFormatter", "Lcom/jalrevex/graphview/LabelFormatter;");
				return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.ILabelFormatter> (JNIEnv.GetObjectField (Handle, mLabelFormatter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mLabelFormatter_jfieldId == IntPtr.Zero)
					mLabelFormatter_jfieldId = JNIEnv.GetFieldID (class_ref, "mLabelFormatter", "Lcom/jalrevex/graphview/LabelFormatter;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mLabelFormatter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Descriptor "D" is a Java double, so the value maps straight to a C# double with no
		/// reference to manage.
		/// </summary>
		static IntPtr mReferenceY_jfieldId;
		[global::Android.Runtime.Register ("mReferenceY")]
		protected double MReferenceY {
			get {
				if (mReferenceY_jfieldId == IntPtr.Zero)
					mReferenceY_jfieldId = JNIEnv.GetFieldID (class_ref, "mReferenceY", "D");
				// Primitive fields use the typed GetDoubleField and SetField calls. With no local
				// reference to delete, no try/finally is needed, unlike the object fields above.
				return JNIEnv.GetDoubleField (Handle, mReferenceY_jfieldId);
			}
			set {
				if (mReferenceY_jfieldId == IntPtr.Zero)
					mReferenceY_jfieldId = JNIEnv.GetFieldID (class_ref, "mReferenceY", "D");
				JNIEnv.SetField (Handle, mReferenceY_jfieldId, value);
			}
		}

		/// <summary>
		/// The Java field is declared as java.util.List, so C# sees the non-generic IList. The
		/// Series property below instead goes through getSeries and is typed IList&lt;ISeries&gt;.
		/// </summary>
		static IntPtr mSeries_jfieldId;
		[global::Android.Runtime.Register ("mSeries")]
		protected System.Collections.IList MSeries {
			get {
				if (mSeries_jfieldId == IntPtr.Zero)
					mSeries_jfieldId = JNIEnv.GetFieldID (class_ref, "mSeries", "Ljava/util/List;");
				// JavaList.FromJniHandle wraps the Java list and takes over the local reference
				// through TransferLocalRef.
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, mSeries_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mSeries_jfieldId == IntPtr.Zero)
					mSeries_jfieldId = JNIEnv.GetFieldID (class_ref, "mSeries", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle turns the assigned IList into a local reference to a
				// Java list, which the finally block deletes once the field holds it.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mSeries_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Public, unlike the fields above; descriptor "I" is a Java int. Writing here bypasses
		/// setVerticalAxisTitleColor, which the VerticalAxisTitleColor property calls.
		/// </summary>
		static IntPtr mVerticalAxisTitleColor_jfieldId;
		[global::Android.Runtime.Register ("mVerticalAxisTitleColor")]
		public int MVerticalAxisTitleColor {
			get {
				if (mVerticalAxisTitleColor_jfieldId == IntPtr.Zero)
					mVerticalAxisTitleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mVerticalAxisTitleColor", "I");
				return JNIEnv.GetIntField (Handle, mVerticalAxisTitleColor_jfieldId);
			}
			set {
				if (mVerticalAxisTitleColor_jfieldId == IntPtr.Zero)
					mVerticalAxisTitleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mVerticalAxisTitleColor", "I");
				JNIEnv.SetField (Handle, mVerticalAxisTitleColor_jfieldId, value);
			}
		}

		/// <summary>
		/// Descriptor "F" is a Java float. As with the color field, direct writes skip
		/// setVerticalAxisTitleTextSize.
		/// </summary>
		static IntPtr mVerticalAxisTitleTextSize_jfieldId;
		[global::Android.Runtime.Register ("mVerticalAxisTitleTextSize")]
		public float MVerticalAxisTitleTextSize {
			get {
				if (mVerticalAxisTitleTextSize_jfieldId == IntPtr.Zero)
					mVerticalAxisTitleTextSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mVerticalAxisTitleTextSize", "F");
				return JNIEnv.GetFloatField (Handle, mVerticalAxisTitleTextSize_jfieldId);
			}
			set {
				if (mVerticalAxisTitleTextSize_jfieldId == IntPtr.Zero)
					mVerticalAxisTitleTextSize_jfieldId = JNIEnv.GetFieldID (class_ref, "mVerticalAxisTitleTextSize", "F");
				JNIEnv.SetField (Handle, mVerticalAxisTitleTextSize_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the class reference once FindClass has resolved it, and stays IntPtr.Zero until
		/// then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes java_class_handle by ref, so the class is looked up on first use
				// and the cached handle is returned afterwards. Every field and method ID lookup
				// in this type starts here.
				return JNIEnv.FindClass ("com/jalrevex/graphview/SecondScale", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies the non-virtual calls below are pinned to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this type, and only an instance whose runtime type
		/// is exactly SecondScale takes the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SecondScale); }
		}

		/// <summary>
		/// This is the only constructor, so every instance wraps a Java object that already exists.
		/// javaReference must refer to a com/jalrevex/graphview/SecondScale, and transfer says
		/// whether this wrapper now owns that reference.
		/// </summary>
		protected SecondScale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate the runtime hands to Java for isYAxisBoundsManual; it is null until
		/// the handler first runs.
		/// </summary>
		static Delegate cb_isYAxisBoundsManual;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsYAxisBoundsManual names this method, and the runtime looks
		/// it up by that name when it registers a C# subclass's override with Java. No C# code
		/// calls it directly. CreateDelegate wraps n_IsYAxisBoundsManual with the runtime's
		/// exception handling for calls arriving from native code.
		/// </summary>
		static Delegate GetIsYAxisBoundsManualHandler ()
		{
			if (cb_isYAxisBoundsManual == null)
				cb_isYAxisBoundsManual = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsYAxisBoundsManual);
			return cb_isYAxisBoundsManual;
		}

		/// <summary>
		/// Entry point when Java calls isYAxisBoundsManual on an object whose C# class overrides
		/// the property. It receives the raw JNIEnv pointer and the Java this handle.
		/// </summary>
		static bool n_IsYAxisBoundsManual (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the Java caller's frame and the
			// wrapper must not release it.
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading through the virtual property means a C# override supplies the answer Java
			// receives.
			return __this.IsYAxisBoundsManual;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for descriptor "()Z": no arguments, boolean result.
		/// </summary>
		static IntPtr id_isYAxisBoundsManual;
		public virtual bool IsYAxisBoundsManual {
			[Register ("isYAxisBoundsManual", "()Z", "GetIsYAxisBoundsManualHandler")]
			get {
				if (id_isYAxisBoundsManual == IntPtr.Zero)
					id_isYAxisBoundsManual = JNIEnv.GetMethodID (class_ref, "isYAxisBoundsManual", "()Z");
				// An exact SecondScale uses a normal virtual call, so Java picks the
				// implementation. For a C# subclass, a virtual call would go to the Java side of
				// that subclass and back into the C# override, so a base call from the override
				// would recurse. The non-virtual call runs SecondScale's own Java method instead,
				// and that branch looks up its method ID again on every call rather than using the
				// cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isYAxisBoundsManual);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isYAxisBoundsManual", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLabelFormatter on a C# subclass.
		/// </summary>
		static Delegate cb_getLabelFormatter;
#pragma warning disable 0169
		static Delegate GetGetLabelFormatterHandler ()
		{
			if (cb_getLabelFormatter == null)
				cb_getLabelFormatter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabelFormatter);
			return cb_getLabelFormatter;
		}

		/// <summary>
		/// Returns a fresh local reference to the formatter's Java object as the native result, for
		/// the Java caller to own.
		/// </summary>
		static IntPtr n_GetLabelFormatter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LabelFormatter);
		}

		static Delegate cb_setLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_;
		/// <summary>
		/// Connector for the setter. It pairs with GetGetLabelFormatterHandler, and each is named
		/// in the Register attribute of one accessor of LabelFormatter.
		/// </summary>
		static Delegate GetSetLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_Handler ()
		{
			if (cb_setLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_ == null)
				cb_setLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_);
			return cb_setLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_;
		}

		static void n_SetLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference stays with the Java caller, hence DoNotTransfer, matching how
			// this is wrapped.
			global::Com.Jalrevex.Graphview.ILabelFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.ILabelFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LabelFormatter = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLabelFormatter;
		static IntPtr id_setLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_;
		/// <summary>
		/// Goes through getLabelFormatter and setLabelFormatter, so Java method dispatch applies,
		/// unlike the MLabelFormatter field, which bypasses both methods.
		/// </summary>
		public virtual unsafe global::Com.Jalrevex.Graphview.ILabelFormatter LabelFormatter {
			[Register ("getLabelFormatter", "()Lcom/jalrevex/graphview/LabelFormatter;", "GetGetLabelFormatterHandler")]
			get {
				if (id_getLabelFormatter == IntPtr.Zero)
					id_getLabelFormatter = JNIEnv.GetMethodID (class_ref, "getLabelFormatter", "()Lcom/jalrevex/graphview/LabelFormatter;");
				// In both branches the returned local reference is transferred to the resulting
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.ILabelFormatter> (JNIEnv.CallObjectMethod  (Handle, id_getLabelFormatter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.ILabelFormatter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLabelFormatter", "()Lcom/jalrevex/graphview/LabelFormatter;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelFormatter", "(Lcom/jalrevex/graphview/LabelFormatter;)V", "GetSetLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_Handler")]
			set {
				if (id_setLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_ == IntPtr.Zero)
					id_setLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_ = JNIEnv.GetMethodID (class_ref, "setLabelFormatter", "(Lcom/jalrevex/graphview/LabelFormatter;)V");
				// The single argument travels in a one-element JValue array on the stack;
				// stackalloc is why the property is declared unsafe.
				JValue* __args = stackalloc JValue [1];
				// A JValue built from a Java object carries that object's existing handle. No
				// local reference is created here, so there is nothing to delete, unlike in
				// VerticalAxisTitle's setter.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabelFormatter", "(Lcom/jalrevex/graphview/LabelFormatter;)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getSeries on a C# subclass.
		/// </summary>
		static Delegate cb_getSeries;
#pragma warning disable 0169
		static Delegate GetGetSeriesHandler ()
		{
			if (cb_getSeries == null)
				cb_getSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeries);
			return cb_getSeries;
		}

		static IntPtr n_GetSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the list from the C# property, which may be overridden, into
			// a local reference to a Java list returned to the caller.
			return JavaList<global::Com.Jalrevex.Graphview.Series.ISeries>.ToLocalJniHandle (__this.Series);
		}
#pragma warning restore 0169

		static IntPtr id_getSeries;
		/// <summary>
		/// Only a getter is bound for this property, with descriptor "()Ljava/util/List;".
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Jalrevex.Graphview.Series.ISeries> Series {
			[Register ("getSeries", "()Ljava/util/List;", "GetGetSeriesHandler")]
			get {
				if (id_getSeries == IntPtr.Zero)
					id_getSeries = JNIEnv.GetMethodID (class_ref, "getSeries", "()Ljava/util/List;");
				// The Java list from the call is wrapped as IList<ISeries>, and the wrapper owns
				// its local reference.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Jalrevex.Graphview.Series.ISeries>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSeries), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Jalrevex.Graphview.Series.ISeries>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSeries", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVerticalAxisTitle;
#pragma warning disable 0169
		static Delegate GetGetVerticalAxisTitleHandler ()
		{
			if (cb_getVerticalAxisTitle == null)
				cb_getVerticalAxisTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerticalAxisTitle);
			return cb_getVerticalAxisTitle;
		}

		static IntPtr n_GetVerticalAxisTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the C# title into a new Java string whose local reference is handed
			// back as the return value.
			return JNIEnv.NewString (__this.VerticalAxisTitle);
		}

		static Delegate cb_setVerticalAxisTitle_Ljava_lang_String_;
		static Delegate GetSetVerticalAxisTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setVerticalAxisTitle_Ljava_lang_String_ == null)
				cb_setVerticalAxisTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerticalAxisTitle_Ljava_lang_String_);
			return cb_setVerticalAxisTitle_Ljava_lang_String_;
		}

		static void n_SetVerticalAxisTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the caller's Java string to a C# string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VerticalAxisTitle = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVerticalAxisTitle;
		static IntPtr id_setVerticalAxisTitle_Ljava_lang_String_;
		/// <summary>
		/// Marshals through Java strings both ways: the getter converts the returned string and
		/// releases its local reference through TransferLocalRef, and the setter creates a new Java
		/// string on each call.
		/// </summary>
		public virtual unsafe string VerticalAxisTitle {
			[Register ("getVerticalAxisTitle", "()Ljava/lang/String;", "GetGetVerticalAxisTitleHandler")]
			get {
				if (id_getVerticalAxisTitle == IntPtr.Zero)
					id_getVerticalAxisTitle = JNIEnv.GetMethodID (class_ref, "getVerticalAxisTitle", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVerticalAxisTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerticalAxisTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVerticalAxisTitle", "(Ljava/lang/String;)V", "GetSetVerticalAxisTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setVerticalAxisTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setVerticalAxisTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVerticalAxisTitle", "(Ljava/lang/String;)V");
				// NewString allocates a local reference that must last through the Java call but
				// no longer.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVerticalAxisTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerticalAxisTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java call throws, so the string's local reference never
					// leaks.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getVerticalAxisTitleColor;
#pragma warning disable 0169
		static Delegate GetGetVerticalAxisTitleColorHandler ()
		{
			if (cb_getVerticalAxisTitleColor == null)
				cb_getVerticalAxisTitleColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerticalAxisTitleColor);
			return cb_getVerticalAxisTitleColor;
		}

		static int n_GetVerticalAxisTitleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property answers here, so a C# override decides the color Java sees.
			return __this.VerticalAxisTitleColor;
		}

		static Delegate cb_setVerticalAxisTitleColor_I;
		static Delegate GetSetVerticalAxisTitleColor_IHandler ()
		{
			if (cb_setVerticalAxisTitleColor_I == null)
				cb_setVerticalAxisTitleColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVerticalAxisTitleColor_I);
			return cb_setVerticalAxisTitleColor_I;
		}

		static void n_SetVerticalAxisTitleColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the int from Java to the virtual setter, so an override sees each assignment
			// made from Java.
			__this.VerticalAxisTitleColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVerticalAxisTitleColor;
		static IntPtr id_setVerticalAxisTitleColor_I;
		/// <summary>
		/// The getter has descriptor "()I" and the setter "(I)V", one int in either direction.
		/// </summary>
		public virtual unsafe int VerticalAxisTitleColor {
			[Register ("getVerticalAxisTitleColor", "()I", "GetGetVerticalAxisTitleColorHandler")]
			get {
				if (id_getVerticalAxisTitleColor == IntPtr.Zero)
					id_getVerticalAxisTitleColor = JNIEnv.GetMethodID (class_ref, "getVerticalAxisTitleColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getVerticalAxisTitleColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerticalAxisTitleColor", "()I"));
			}
			[Register ("setVerticalAxisTitleColor", "(I)V", "GetSetVerticalAxisTitleColor_IHandler")]
			set {
				if (id_setVerticalAxisTitleColor_I == IntPtr.Zero)
					id_setVerticalAxisTitleColor_I = JNIEnv.GetMethodID (class_ref, "setVerticalAxisTitleColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// A primitive JValue holds the int itself, so no reference handling follows.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVerticalAxisTitleColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerticalAxisTitleColor", "(I)V"), __args);
			}
		}

		static Delegate cb_getVerticalAxisTitleTextSize;
#pragma warning disable 0169
		static Delegate GetGetVerticalAxisTitleTextSizeHandler ()
		{
			if (cb_getVerticalAxisTitleTextSize == null)
				cb_getVerticalAxisTitleTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetVerticalAxisTitleTextSize);
			return cb_getVerticalAxisTitleTextSize;
		}

		static float n_GetVerticalAxisTitleTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float crosses JNI by value, with no conversion or reference involved.
			return __this.VerticalAxisTitleTextSize;
		}

		static Delegate cb_setVerticalAxisTitleTextSize_F;
		static Delegate GetSetVerticalAxisTitleTextSize_FHandler ()
		{
			if (cb_setVerticalAxisTitleTextSize_F == null)
				cb_setVerticalAxisTitleTextSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetVerticalAxisTitleTextSize_F);
			return cb_setVerticalAxisTitleTextSize_F;
		}

		static void n_SetVerticalAxisTitleTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VerticalAxisTitleTextSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVerticalAxisTitleTextSize;
		static IntPtr id_setVerticalAxisTitleTextSize_F;
		/// <summary>
		/// Float property over getVerticalAxisTitleTextSize and setVerticalAxisTitleTextSize; the
		/// public MVerticalAxisTitleTextSize field reaches the Java field without calling either
		/// method.
		/// </summary>
		public virtual unsafe float VerticalAxisTitleTextSize {
			[Register ("getVerticalAxisTitleTextSize", "()F", "GetGetVerticalAxisTitleTextSizeHandler")]
			get {
				if (id_getVerticalAxisTitleTextSize == IntPtr.Zero)
					id_getVerticalAxisTitleTextSize = JNIEnv.GetMethodID (class_ref, "getVerticalAxisTitleTextSize", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getVerticalAxisTitleTextSize);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerticalAxisTitleTextSize", "()F"));
			}
			[Register ("setVerticalAxisTitleTextSize", "(F)V", "GetSetVerticalAxisTitleTextSize_FHandler")]
			set {
				if (id_setVerticalAxisTitleTextSize_F == IntPtr.Zero)
					id_setVerticalAxisTitleTextSize_F = JNIEnv.GetMethodID (class_ref, "setVerticalAxisTitleTextSize", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVerticalAxisTitleTextSize_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerticalAxisTitleTextSize", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Connector for addSeries, named by the Register attribute on AddSeries.
		/// </summary>
		static Delegate cb_addSeries_Lcom_jalrevex_graphview_series_Series_;
		static Delegate GetAddSeries_Lcom_jalrevex_graphview_series_Series_Handler ()
		{
			if (cb_addSeries_Lcom_jalrevex_graphview_series_Series_ == null)
				cb_addSeries_Lcom_jalrevex_graphview_series_Series_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSeries_Lcom_jalrevex_graphview_series_Series_);
			return cb_addSeries_Lcom_jalrevex_graphview_series_Series_;
		}

		static void n_AddSeries_Lcom_jalrevex_graphview_series_Series_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java type com/jalrevex/graphview/series/Series is bound as the C# interface
			// ISeries. The argument reference stays owned by the Java caller.
			global::Com.Jalrevex.Graphview.Series.ISeries p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSeries (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addSeries_Lcom_jalrevex_graphview_series_Series_;
		/// <summary>
		/// Signature (Lcom/jalrevex/graphview/series/Series;)V means one Series argument and no
		/// result.
		/// </summary>
		[Register ("addSeries", "(Lcom/jalrevex/graphview/series/Series;)V", "GetAddSeries_Lcom_jalrevex_graphview_series_Series_Handler")]
		public virtual unsafe void AddSeries (global::Com.Jalrevex.Graphview.Series.ISeries p0)
		{
			if (id_addSeries_Lcom_jalrevex_graphview_series_Series_ == IntPtr.Zero)
				id_addSeries_Lcom_jalrevex_graphview_series_Series_ = JNIEnv.GetMethodID (class_ref, "addSeries", "(Lcom/jalrevex/graphview/series/Series;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries p0's existing handle, so the Java side receives the same object
			// the wrapper refers to.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addSeries_Lcom_jalrevex_graphview_series_Series_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSeries", "(Lcom/jalrevex/graphview/series/Series;)V"), __args);
		}

		static Delegate cb_calcCompleteRange;
#pragma warning disable 0169
		static Delegate GetCalcCompleteRangeHandler ()
		{
			if (cb_calcCompleteRange == null)
				cb_calcCompleteRange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CalcCompleteRange);
			return cb_calcCompleteRange;
		}

		static void n_CalcCompleteRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's calcCompleteRange on a C# subclass arrives here and runs the C# virtual
			// method, whether or not it is overridden.
			__this.CalcCompleteRange ();
		}
#pragma warning restore 0169

		static IntPtr id_calcCompleteRange;
		/// <summary>
		/// Descriptor "()V": no arguments and no result. The JNI call is synchronous, so the Java
		/// method has finished when this returns.
		/// </summary>
		[Register ("calcCompleteRange", "()V", "GetCalcCompleteRangeHandler")]
		public virtual void CalcCompleteRange ()
		{
			if (id_calcCompleteRange == IntPtr.Zero)
				id_calcCompleteRange = JNIEnv.GetMethodID (class_ref, "calcCompleteRange", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_calcCompleteRange);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calcCompleteRange", "()V"));
		}

		static Delegate cb_drawVerticalAxisTitle_Landroid_graphics_Canvas_;
		static Delegate GetDrawVerticalAxisTitle_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_drawVerticalAxisTitle_Landroid_graphics_Canvas_ == null)
				cb_drawVerticalAxisTitle_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawVerticalAxisTitle_Landroid_graphics_Canvas_);
			return cb_drawVerticalAxisTitle_Landroid_graphics_Canvas_;
		}

		static void n_DrawVerticalAxisTitle_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Canvas from Java is wrapped as Android.Graphics.Canvas without taking over its
			// reference.
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawVerticalAxisTitle (p0);
		}
#pragma warning restore 0169

		static IntPtr id_drawVerticalAxisTitle_Landroid_graphics_Canvas_;
		/// <summary>
		/// Protected, so only SecondScale and its C# subclasses can call it. A subclass override is
		/// also what runs when Java calls drawVerticalAxisTitle on that subclass's object.
		/// </summary>
		[Register ("drawVerticalAxisTitle", "(Landroid/graphics/Canvas;)V", "GetDrawVerticalAxisTitle_Landroid_graphics_Canvas_Handler")]
		protected virtual unsafe void DrawVerticalAxisTitle (global::Android.Graphics.Canvas p0)
		{
			if (id_drawVerticalAxisTitle_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_drawVerticalAxisTitle_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "drawVerticalAxisTitle", "(Landroid/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_drawVerticalAxisTitle_Landroid_graphics_Canvas_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawVerticalAxisTitle", "(Landroid/graphics/Canvas;)V"), __args);
		}

		static Delegate cb_getMaxY_Z;
#pragma warning disable 0169
		static Delegate GetGetMaxY_ZHandler ()
		{
			if (cb_getMaxY_Z == null)
				cb_getMaxY_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, double>) n_GetMaxY_Z);
			return cb_getMaxY_Z;
		}

		static double n_GetMaxY_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java boolean arrives as a C# bool, and the double from GetMaxY goes back to Java
			// by value.
			return __this.GetMaxY (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getMaxY_Z;
		/// <summary>
		/// Descriptor "(Z)D": one boolean in, one double out. What the flag selects is left to the
		/// Java implementation.
		/// </summary>
		[Register ("getMaxY", "(Z)D", "GetGetMaxY_ZHandler")]
		public virtual unsafe double GetMaxY (bool p0)
		{
			if (id_getMaxY_Z == IntPtr.Zero)
				id_getMaxY_Z = JNIEnv.GetMethodID (class_ref, "getMaxY", "(Z)D");
			JValue* __args = stackalloc JValue [1];
			// JValue(bool) passes the flag to Java as a jboolean.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_getMaxY_Z, __args);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxY", "(Z)D"), __args);
		}

		static Delegate cb_getMinY_Z;
#pragma warning disable 0169
		static Delegate GetGetMinY_ZHandler ()
		{
			if (cb_getMinY_Z == null)
				cb_getMinY_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, double>) n_GetMinY_Z);
			return cb_getMinY_Z;
		}

		static double n_GetMinY_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetMinY (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getMinY_Z;
		/// <summary>
		/// Same shape as GetMaxY: "(Z)D", with one boolean argument and a double result.
		/// </summary>
		[Register ("getMinY", "(Z)D", "GetGetMinY_ZHandler")]
		public virtual unsafe double GetMinY (bool p0)
		{
			if (id_getMinY_Z == IntPtr.Zero)
				id_getMinY_Z = JNIEnv.GetMethodID (class_ref, "getMinY", "(Z)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_getMinY_Z, __args);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinY", "(Z)D"), __args);
		}

		static Delegate cb_removeAllSeries;
#pragma warning disable 0169
		static Delegate GetRemoveAllSeriesHandler ()
		{
			if (cb_removeAllSeries == null)
				cb_removeAllSeries = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllSeries);
			return cb_removeAllSeries;
		}

		static void n_RemoveAllSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllSeries ();
		}
#pragma warning restore 0169

		static IntPtr id_removeAllSeries;
		/// <summary>
		/// Descriptor "()V"; like CalcCompleteRange, it passes no arguments and reads no result.
		/// </summary>
		[Register ("removeAllSeries", "()V", "GetRemoveAllSeriesHandler")]
		public virtual void RemoveAllSeries ()
		{
			if (id_removeAllSeries == IntPtr.Zero)
				id_removeAllSeries = JNIEnv.GetMethodID (class_ref, "removeAllSeries", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAllSeries);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllSeries", "()V"));
		}

		static Delegate cb_removeSeries_Lcom_jalrevex_graphview_series_Series_;
		static Delegate GetRemoveSeries_Lcom_jalrevex_graphview_series_Series_Handler ()
		{
			if (cb_removeSeries_Lcom_jalrevex_graphview_series_Series_ == null)
				cb_removeSeries_Lcom_jalrevex_graphview_series_Series_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSeries_Lcom_jalrevex_graphview_series_Series_);
			return cb_removeSeries_Lcom_jalrevex_graphview_series_Series_;
		}

		static void n_RemoveSeries_Lcom_jalrevex_graphview_series_Series_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the series argument without ownership, just as the AddSeries callback does.
			global::Com.Jalrevex.Graphview.Series.ISeries p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.ISeries> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSeries (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeSeries_Lcom_jalrevex_graphview_series_Series_;
		/// <summary>
		/// Descriptor "(Lcom/jalrevex/graphview/series/Series;)V", the same argument type as
		/// addSeries.
		/// </summary>
		[Register ("removeSeries", "(Lcom/jalrevex/graphview/series/Series;)V", "GetRemoveSeries_Lcom_jalrevex_graphview_series_Series_Handler")]
		public virtual unsafe void RemoveSeries (global::Com.Jalrevex.Graphview.Series.ISeries p0)
		{
			if (id_removeSeries_Lcom_jalrevex_graphview_series_Series_ == IntPtr.Zero)
				id_removeSeries_Lcom_jalrevex_graphview_series_Series_ = JNIEnv.GetMethodID (class_ref, "removeSeries", "(Lcom/jalrevex/graphview/series/Series;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeSeries_Lcom_jalrevex_graphview_series_Series_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSeries", "(Lcom/jalrevex/graphview/series/Series;)V"), __args);
		}

		static Delegate cb_setMaxY_D;
#pragma warning disable 0169
		static Delegate GetSetMaxY_DHandler ()
		{
			if (cb_setMaxY_D == null)
				cb_setMaxY_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMaxY_D);
			return cb_setMaxY_D;
		}

		static void n_SetMaxY_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The double from Java reaches the virtual SetMaxY, so a C# override sees assignments
			// made from Java.
			__this.SetMaxY (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setMaxY_D;
		/// <summary>
		/// Descriptor "(D)V": one double argument passed by value in the JValue, with no result.
		/// </summary>
		[Register ("setMaxY", "(D)V", "GetSetMaxY_DHandler")]
		public virtual unsafe void SetMaxY (double p0)
		{
			if (id_setMaxY_D == IntPtr.Zero)
				id_setMaxY_D = JNIEnv.GetMethodID (class_ref, "setMaxY", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMaxY_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxY", "(D)V"), __args);
		}

		static Delegate cb_setMinY_D;
#pragma warning disable 0169
		static Delegate GetSetMinY_DHandler ()
		{
			if (cb_setMinY_D == null)
				cb_setMinY_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMinY_D);
			return cb_setMinY_D;
		}

		static void n_SetMinY_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Jalrevex.Graphview.SecondScale __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.SecondScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinY (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setMinY_D;
		/// <summary>
		/// Mirrors SetMaxY with "(D)V". For a C# subclass the call runs SecondScale's own Java
		/// setMinY, not an override in the Java subclass.
		/// </summary>
		[Register ("setMinY", "(D)V", "GetSetMinY_DHandler")]
		public virtual unsafe void SetMinY (double p0)
		{
			if (id_setMinY_D == IntPtr.Zero)
				id_setMinY_D = JNIEnv.GetMethodID (class_ref, "setMinY", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMinY_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinY", "(D)V"), __args);
		}
	}
}
