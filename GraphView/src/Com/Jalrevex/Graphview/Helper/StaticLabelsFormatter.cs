/*
 * Wraps a Java label-formatting class for managed code through JNI, and implements ILabelFormatter
 * on top of it. The properties read and write five protected Java instance fields through cached
 * field IDs. The constructors create the Java object and attach its handle. The methods forward
 * each call to the matching Java method through cached method IDs. Each forwarded method also has
 * a static callback and a handler getter named in its Register attribute, so that Java calls reach
 * a managed subclass's override. All shared state is static: the class reference, the field and
 * method IDs and the callback delegates, each resolved on first use, with IntPtr.Zero or null
 * meaning not yet resolved.
 */
using Android.Runtime;
using System;
using Java.Interop;
using System.Collections;
using System.Collections.Generic;
using Android.OS;
using Java.Lang;
using Android.Util;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views.Animations;
using Android.Webkit;

namespace Com.Jalrevex.Graphview.Helper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']"
	[global::Android.Runtime.Register ("com/jalrevex/graphview/helper/StaticLabelsFormatter", DoNotGenerateAcw=true)]
	public class StaticLabelsFormatter : global::Java.Lang.Object, global::Com.Jalrevex.Graphview.ILabelFormatter {
		/// <summary>
		/// Cached JNI field ID for mDynamicLabelFormatter, shared by every instance. IntPtr.Zero
		/// means it has not been looked up yet, and both accessors below fill it on first use.
		/// </summary>
		static IntPtr mDynamicLabelFormatter_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/field[@name='mDynamicLabelFormatter']"
		[Register ("mDynamicLabelFormatter")]
		protected global::Com.Jalrevex.Graphview.ILabelFormatter MDynamicLabelFormatter {
			get {
				// The type signature must match the Java field's declared type exactly, or
				// GetFieldID cannot resolve the field.
				if (mDynamicLabelFormatter_jfieldId == IntPtr.Zero)
					mDynamicLabelFormatter_jfieldId = JNIEnv.GetFieldID (class_ref, "mDynamicLabelFormatter", "Lcom/jalrevex/graphview/LabelFormatter;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to
				// GetObject, which takes ownership of it, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.ILabelFormatter> (JNIEnv.GetObjectField (Handle, mDynamicLabelFormatter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mDynamicLabelFormatter_jfieldId == IntPtr.Zero)
					mDynamicLabelFormatter_jfieldId = JNIEnv.GetFieldID (class_ref, "mDynamicLabelFormatter", "Lcom/jalrevex/graphview/LabelFormatter;");
				// The value is turned into a local JNI reference only for the SetField call. The
				// finally block deletes it whether or not SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mDynamicLabelFormatter_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mGraphView, resolved lazily in the same way as the formatter field
		/// above.
		/// </summary>
		static IntPtr mGraphView_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/field[@name='mGraphView']"
		[Register ("mGraphView")]
		protected global::Com.Jalrevex.Graphview.GraphView MGraphView {
			get {
				if (mGraphView_jfieldId == IntPtr.Zero)
					mGraphView_jfieldId = JNIEnv.GetFieldID (class_ref, "mGraphView", "Lcom/jalrevex/graphview/GraphView;");
				// The reference is read and released the same way as in the formatter getter, but
				// is wrapped as a GraphView.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (JNIEnv.GetObjectField (Handle, mGraphView_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mGraphView_jfieldId == IntPtr.Zero)
					mGraphView_jfieldId = JNIEnv.GetFieldID (class_ref, "mGraphView", "Lcom/jalrevex/graphview/GraphView;");
				// A temporary local reference carries the GraphView into the Java field and is
				// freed in the finally block below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mGraphView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mHorizontalLabels.
		/// </summary>
		static IntPtr mHorizontalLabels_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/field[@name='mHorizontalLabels']"
		[Register ("mHorizontalLabels")]
		protected global::System.Collections.Generic.IList<string> MHorizontalLabels {
			get {
				// The signature "[Ljava/lang/String;" is a Java String array, which this property
				// exposes as IList<string>.
				if (mHorizontalLabels_jfieldId == IntPtr.Zero)
					mHorizontalLabels_jfieldId = JNIEnv.GetFieldID (class_ref, "mHorizontalLabels", "[Ljava/lang/String;");
				// FromJniHandle builds the managed list from the array handle and takes ownership
				// of the local reference that GetObjectField returned.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetObjectField (Handle, mHorizontalLabels_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mHorizontalLabels_jfieldId == IntPtr.Zero)
					mHorizontalLabels_jfieldId = JNIEnv.GetFieldID (class_ref, "mHorizontalLabels", "[Ljava/lang/String;");
				// The managed list is turned into a local Java String array handle, which SetField
				// stores and the finally block deletes.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mHorizontalLabels_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mVerticalLabels, the second String array field, handled exactly like
		/// the horizontal one.
		/// </summary>
		static IntPtr mVerticalLabels_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/field[@name='mVerticalLabels']"
		[Register ("mVerticalLabels")]
		protected global::System.Collections.Generic.IList<string> MVerticalLabels {
			get {
				if (mVerticalLabels_jfieldId == IntPtr.Zero)
					mVerticalLabels_jfieldId = JNIEnv.GetFieldID (class_ref, "mVerticalLabels", "[Ljava/lang/String;");
				// The same array conversion and ownership transfer as the horizontal getter.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetObjectField (Handle, mVerticalLabels_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mVerticalLabels_jfieldId == IntPtr.Zero)
					mVerticalLabels_jfieldId = JNIEnv.GetFieldID (class_ref, "mVerticalLabels", "[Ljava/lang/String;");
				// The same conversion of the list to a temporary Java array as the horizontal
				// setter.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mVerticalLabels_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for mViewport.
		/// </summary>
		static IntPtr mViewport_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/field[@name='mViewport']"
		[Register ("mViewport")]
		protected global::Com.Jalrevex.Graphview.Viewport MViewport {
			get {
				if (mViewport_jfieldId == IntPtr.Zero)
					mViewport_jfieldId = JNIEnv.GetFieldID (class_ref, "mViewport", "Lcom/jalrevex/graphview/Viewport;");
				// The field is read and the local reference released as for the other object
				// fields, and the result is wrapped as a Viewport.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Viewport> (JNIEnv.GetObjectField (Handle, mViewport_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mViewport_jfieldId == IntPtr.Zero)
					mViewport_jfieldId = JNIEnv.GetFieldID (class_ref, "mViewport", "Lcom/jalrevex/graphview/Viewport;");
				// A temporary local reference for the Viewport, freed in finally so that a failing
				// SetField does not leak it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mViewport_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI class reference. FindClass fills it through the ref parameter the first time
		/// class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every field ID lookup and every method ID lookup in this type goes through this
				// getter, so the class is looked up only once.
				return JNIEnv.FindClass ("com/jalrevex/graphview/helper/StaticLabelsFormatter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies are called nonvirtually when the managed object
		/// is a subclass of this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this value to choose between virtual and nonvirtual
		/// dispatch in Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StaticLabelsFormatter); }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper. The transfer
		/// argument says whether this wrapper takes over the given reference.
		/// </summary>
		protected StaticLabelsFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the four-argument Java constructor, used only when the exact type is
		/// being constructed.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrevex_graphview_GraphView_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/constructor[@name='StaticLabelsFormatter' and count(parameter)=4 and parameter[1][@type='com.jalrevex.graphview.GraphView'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='com.jalrevex.graphview.LabelFormatter']]"
		[Register (".ctor", "(Lcom/jalrevex/graphview/GraphView;[Ljava/lang/String;[Ljava/lang/String;Lcom/jalrevex/graphview/LabelFormatter;)V", "")]
		public unsafe StaticLabelsFormatter (global::Com.Jalrevex.Graphview.GraphView p0, string[] p1, string[] p2, global::Com.Jalrevex.Graphview.ILabelFormatter p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle can be non-zero here only if the runtime
			// has already attached a Java object to this instance. In that case no new Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string arrays become local Java arrays for the call. The finally block
			// copies them back and deletes them.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Four stack slots, one per parameter in signature order. They stay valid only
				// until the constructor returns.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// For a managed subclass, the Java object is created from the subclass's own Java
				// class, found through GetType(), so that Java calls to overridden methods reach
				// the managed overrides. The signature is passed as a string because the cached ID
				// belongs to this class.
				if (GetType () != typeof (StaticLabelsFormatter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrevex/graphview/GraphView;[Ljava/lang/String;[Ljava/lang/String;Lcom/jalrevex/graphview/LabelFormatter;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two with SetHandle in between. The managed peer is
					// therefore registered before the Java constructor body runs, and callbacks
					// made during construction can find it.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrevex/graphview/GraphView;[Ljava/lang/String;[Ljava/lang/String;Lcom/jalrevex/graphview/LabelFormatter;)V", __args);
					return;
				}

				// For the exact type, the constructor ID is cached and the object is created
				// directly from class_ref.
				if (id_ctor_Lcom_jalrevex_graphview_GraphView_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_ == IntPtr.Zero)
					id_ctor_Lcom_jalrevex_graphview_GraphView_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrevex/graphview/GraphView;[Ljava/lang/String;[Ljava/lang/String;Lcom/jalrevex/graphview/LabelFormatter;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrevex_graphview_GraphView_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrevex_graphview_GraphView_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_, __args);
			} finally {
				// Element changes the Java constructor made to the array are copied back into the
				// caller's array before the local reference is deleted. Null arrays skip both
				// steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Cached ID of the three-argument constructor, which has no formatter parameter.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrevex_graphview_GraphView_arrayLjava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/constructor[@name='StaticLabelsFormatter' and count(parameter)=3 and parameter[1][@type='com.jalrevex.graphview.GraphView'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String[]']]"
		[Register (".ctor", "(Lcom/jalrevex/graphview/GraphView;[Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public unsafe StaticLabelsFormatter (global::Com.Jalrevex.Graphview.GraphView p0, string[] p1, string[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the four-argument constructor, an already-attached Java object means nothing
			// more is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Three slots: the GraphView and the two converted arrays.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The subclass path uses the same split creation, so callbacks during construction
				// reach the managed peer.
				if (GetType () != typeof (StaticLabelsFormatter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrevex/graphview/GraphView;[Ljava/lang/String;[Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrevex/graphview/GraphView;[Ljava/lang/String;[Ljava/lang/String;)V", __args);
					return;
				}

				// The ID is resolved once and reused for every exact-type construction through
				// this overload.
				if (id_ctor_Lcom_jalrevex_graphview_GraphView_arrayLjava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_jalrevex_graphview_GraphView_arrayLjava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrevex/graphview/GraphView;[Ljava/lang/String;[Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrevex_graphview_GraphView_arrayLjava_lang_String_arrayLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrevex_graphview_GraphView_arrayLjava_lang_String_arrayLjava_lang_String_, __args);
			} finally {
				// Copies Java-side changes back into the first array, then frees its local array
				// reference.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// The same copy-back and release for the second array.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Cached ID of the constructor taking a GraphView and a formatter.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrevex_graphview_GraphView_Lcom_jalrevex_graphview_LabelFormatter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/constructor[@name='StaticLabelsFormatter' and count(parameter)=2 and parameter[1][@type='com.jalrevex.graphview.GraphView'] and parameter[2][@type='com.jalrevex.graphview.LabelFormatter']]"
		[Register (".ctor", "(Lcom/jalrevex/graphview/GraphView;Lcom/jalrevex/graphview/LabelFormatter;)V", "")]
		public unsafe StaticLabelsFormatter (global::Com.Jalrevex.Graphview.GraphView p0, global::Com.Jalrevex.Graphview.ILabelFormatter p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound a Java object to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// No arrays are converted in this overload, so nothing needs releasing and no
			// try/finally is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass is instantiated through its own Java class so that its overrides
			// are reachable from Java.
			if (GetType () != typeof (StaticLabelsFormatter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrevex/graphview/GraphView;Lcom/jalrevex/graphview/LabelFormatter;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrevex/graphview/GraphView;Lcom/jalrevex/graphview/LabelFormatter;)V", __args);
				return;
			}

			// The exact-type path uses the cached constructor ID on class_ref.
			if (id_ctor_Lcom_jalrevex_graphview_GraphView_Lcom_jalrevex_graphview_LabelFormatter_ == IntPtr.Zero)
				id_ctor_Lcom_jalrevex_graphview_GraphView_Lcom_jalrevex_graphview_LabelFormatter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrevex/graphview/GraphView;Lcom/jalrevex/graphview/LabelFormatter;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrevex_graphview_GraphView_Lcom_jalrevex_graphview_LabelFormatter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrevex_graphview_GraphView_Lcom_jalrevex_graphview_LabelFormatter_, __args);
		}

		/// <summary>
		/// Cached ID of the single-argument constructor.
		/// </summary>
		static IntPtr id_ctor_Lcom_jalrevex_graphview_GraphView_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/constructor[@name='StaticLabelsFormatter' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.GraphView']]"
		[Register (".ctor", "(Lcom/jalrevex/graphview/GraphView;)V", "")]
		public unsafe StaticLabelsFormatter (global::Com.Jalrevex.Graphview.GraphView p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One slot, holding the GraphView's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The subclass path again, with split creation around SetHandle.
			if (GetType () != typeof (StaticLabelsFormatter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/jalrevex/graphview/GraphView;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/jalrevex/graphview/GraphView;)V", __args);
				return;
			}

			// The ID is looked up on the first exact-type construction and reused afterwards.
			if (id_ctor_Lcom_jalrevex_graphview_GraphView_ == IntPtr.Zero)
				id_ctor_Lcom_jalrevex_graphview_GraphView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/jalrevex/graphview/GraphView;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_jalrevex_graphview_GraphView_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_jalrevex_graphview_GraphView_, __args);
		}

		/// <summary>
		/// Cached callback delegate for adjust, created once by GetAdjustHandler.
		/// </summary>
		static Delegate cb_adjust;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Adjust names this getter. The runtime uses it when binding
		/// native methods for a managed subclass, so that Java's adjust() is routed to n_Adjust.
		/// </summary>
		static Delegate GetAdjustHandler ()
		{
			if (cb_adjust == null)
				cb_adjust = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Adjust);
			return cb_adjust;
		}

		/// <summary>
		/// Entry point that Java calls. jnienv is the JNI environment and native__this is the Java
		/// receiver.
		/// </summary>
		static void n_Adjust (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this. GetObject finds the
			// managed peer of that object.
			global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed override runs. If the base Adjust runs, it goes
			// back to Java nonvirtually.
			__this.Adjust ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java adjust().
		/// </summary>
		static IntPtr id_adjust;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/method[@name='adjust' and count(parameter)=0]"
		[Register ("adjust", "()V", "GetAdjustHandler")]
		protected virtual unsafe void Adjust ()
		{
			if (id_adjust == IntPtr.Zero)
				id_adjust = JNIEnv.GetMethodID (class_ref, "adjust", "()V");
			// For the exact type, a virtual Java call is made. For a subclass, Java's own adjust
			// is called nonvirtually: a virtual call would route back through n_Adjust into the
			// override, and an override calling base.Adjust() would loop. That method ID is looked
			// up again on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_adjust);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "adjust", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for formatLabel.
		/// </summary>
		static Delegate cb_formatLabel_DZ;
#pragma warning disable 0169
		static Delegate GetFormatLabel_DZHandler ()
		{
			if (cb_formatLabel_DZ == null)
				cb_formatLabel_DZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool, IntPtr>) n_FormatLabel_DZ);
			return cb_formatLabel_DZ;
		}

		static IntPtr n_FormatLabel_DZ (IntPtr jnienv, IntPtr native__this, double p0, bool p1)
		{
			// The peer is fetched without taking ownership of the caller's reference.
			global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result, possibly from an override, becomes a new Java string reference
			// returned to the Java caller.
			return JNIEnv.NewString (__this.FormatLabel (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java formatLabel(double, boolean).
		/// </summary>
		static IntPtr id_formatLabel_DZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/method[@name='formatLabel' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='boolean']]"
		[Register ("formatLabel", "(DZ)Ljava/lang/String;", "GetFormatLabel_DZHandler")]
		public virtual unsafe string FormatLabel (double p0, bool p1)
		{
			if (id_formatLabel_DZ == IntPtr.Zero)
				id_formatLabel_DZ = JNIEnv.GetMethodID (class_ref, "formatLabel", "(DZ)Ljava/lang/String;");
			// Two slots, the double first and then the bool, matching the D and Z of the
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned Java string is converted to a managed string, and TransferLocalRef
			// releases its local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_formatLabel_DZ, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "formatLabel", "(DZ)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for init.
		/// </summary>
		static Delegate cb_init_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_;
#pragma warning disable 0169
		/// <summary>
		/// Named in Init's Register attribute, so a managed override of Init can be called from
		/// Java.
		/// </summary>
		static Delegate GetInit_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_Handler ()
		{
			if (cb_init_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_ == null)
				cb_init_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_);
			return cb_init_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_;
		}

		/// <summary>
		/// Receives three JNI references from Java: two String arrays and a formatter.
		/// </summary>
		static void n_Init_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java arrays are turned into managed string arrays for the override. Java keeps
			// ownership of the array references.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Com.Jalrevex.Graphview.ILabelFormatter p2 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.ILabelFormatter> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed override, if any, runs here.
			__this.Init (p0, p1, p2);
			// Changes the override made to the first array's elements are written back into the
			// Java array the caller passed.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// The same write-back for the second array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java init(String[], String[], LabelFormatter).
		/// </summary>
		static IntPtr id_init_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/method[@name='init' and count(parameter)=3 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='com.jalrevex.graphview.LabelFormatter']]"
		[Register ("init", "([Ljava/lang/String;[Ljava/lang/String;Lcom/jalrevex/graphview/LabelFormatter;)V", "GetInit_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_Handler")]
		protected virtual unsafe void Init (string[] p0, string[] p1, global::Com.Jalrevex.Graphview.ILabelFormatter p2)
		{
			if (id_init_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_ == IntPtr.Zero)
				id_init_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_ = JNIEnv.GetMethodID (class_ref, "init", "([Ljava/lang/String;[Ljava/lang/String;Lcom/jalrevex/graphview/LabelFormatter;)V");
			// Both arrays become local Java arrays for the call, and the finally block below
			// releases them.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The same virtual or nonvirtual choice as in Adjust, which keeps base.Init() in
				// an override from recursing through the callback.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init_arrayLjava_lang_String_arrayLjava_lang_String_Lcom_jalrevex_graphview_LabelFormatter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "([Ljava/lang/String;[Ljava/lang/String;Lcom/jalrevex/graphview/LabelFormatter;)V"), __args);
			} finally {
				// Copies the Java array contents back into the first managed array, then deletes
				// the local reference.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// The same copy-back and release for the second array.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for setDynamicLabelFormatter.
		/// </summary>
		static Delegate cb_setDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_;
#pragma warning disable 0169
		static Delegate GetSetDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_Handler ()
		{
			// Created on the first request and reused for every later registration.
			if (cb_setDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_ == null)
				cb_setDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_);
			return cb_setDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_;
		}

		static void n_SetDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The formatter argument is wrapped from the JNI reference without taking it over.
			global::Com.Jalrevex.Graphview.ILabelFormatter p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.ILabelFormatter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDynamicLabelFormatter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java setDynamicLabelFormatter.
		/// </summary>
		static IntPtr id_setDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/method[@name='setDynamicLabelFormatter' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.LabelFormatter']]"
		[Register ("setDynamicLabelFormatter", "(Lcom/jalrevex/graphview/LabelFormatter;)V", "GetSetDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_Handler")]
		public virtual unsafe void SetDynamicLabelFormatter (global::Com.Jalrevex.Graphview.ILabelFormatter p0)
		{
			if (id_setDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_ == IntPtr.Zero)
				id_setDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_ = JNIEnv.GetMethodID (class_ref, "setDynamicLabelFormatter", "(Lcom/jalrevex/graphview/LabelFormatter;)V");
			// One slot, holding the formatter's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Nonvirtual for subclasses, so an override that calls the base method reaches Java's
			// implementation and not itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDynamicLabelFormatter_Lcom_jalrevex_graphview_LabelFormatter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDynamicLabelFormatter", "(Lcom/jalrevex/graphview/LabelFormatter;)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for setHorizontalLabels.
		/// </summary>
		static Delegate cb_setHorizontalLabels_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHorizontalLabels_arrayLjava_lang_String_Handler ()
		{
			if (cb_setHorizontalLabels_arrayLjava_lang_String_ == null)
				cb_setHorizontalLabels_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHorizontalLabels_arrayLjava_lang_String_);
			return cb_setHorizontalLabels_arrayLjava_lang_String_;
		}

		static void n_SetHorizontalLabels_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is converted to a managed string array for the override.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetHorizontalLabels (p0);
			// Changes the override made to the array elements are written back to Java; a null
			// array skips this.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java setHorizontalLabels.
		/// </summary>
		static IntPtr id_setHorizontalLabels_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/method[@name='setHorizontalLabels' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setHorizontalLabels", "([Ljava/lang/String;)V", "GetSetHorizontalLabels_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetHorizontalLabels (string[] p0)
		{
			if (id_setHorizontalLabels_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setHorizontalLabels_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHorizontalLabels", "([Ljava/lang/String;)V");
			// A temporary Java array built from the managed labels, released in finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The usual dispatch choice between the exact type and a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHorizontalLabels_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHorizontalLabels", "([Ljava/lang/String;)V"), __args);
			} finally {
				// Reflects any Java-side element changes into the caller's array, then frees the
				// Java array.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for setVerticalLabels.
		/// </summary>
		static Delegate cb_setVerticalLabels_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVerticalLabels_arrayLjava_lang_String_Handler ()
		{
			if (cb_setVerticalLabels_arrayLjava_lang_String_ == null)
				cb_setVerticalLabels_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerticalLabels_arrayLjava_lang_String_);
			return cb_setVerticalLabels_arrayLjava_lang_String_;
		}

		static void n_SetVerticalLabels_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The same conversion of the Java array and later write-back as in the horizontal
			// callback.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetVerticalLabels (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java setVerticalLabels.
		/// </summary>
		static IntPtr id_setVerticalLabels_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/method[@name='setVerticalLabels' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setVerticalLabels", "([Ljava/lang/String;)V", "GetSetVerticalLabels_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetVerticalLabels (string[] p0)
		{
			if (id_setVerticalLabels_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setVerticalLabels_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVerticalLabels", "([Ljava/lang/String;)V");
			// The managed labels are converted to a local Java array for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setVerticalLabels_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerticalLabels", "([Ljava/lang/String;)V"), __args);
			} finally {
				// The copy-back and release mirror SetHorizontalLabels.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for setViewport.
		/// </summary>
		static Delegate cb_setViewport_Lcom_jalrevex_graphview_Viewport_;
#pragma warning disable 0169
		static Delegate GetSetViewport_Lcom_jalrevex_graphview_Viewport_Handler ()
		{
			if (cb_setViewport_Lcom_jalrevex_graphview_Viewport_ == null)
				cb_setViewport_Lcom_jalrevex_graphview_Viewport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetViewport_Lcom_jalrevex_graphview_Viewport_);
			return cb_setViewport_Lcom_jalrevex_graphview_Viewport_;
		}

		static void n_SetViewport_Lcom_jalrevex_graphview_Viewport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Helper.StaticLabelsFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Viewport argument is wrapped without taking ownership of Java's reference.
			global::Com.Jalrevex.Graphview.Viewport p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Viewport> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetViewport (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of Java setViewport.
		/// </summary>
		static IntPtr id_setViewport_Lcom_jalrevex_graphview_Viewport_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.helper']/class[@name='StaticLabelsFormatter']/method[@name='setViewport' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.Viewport']]"
		[Register ("setViewport", "(Lcom/jalrevex/graphview/Viewport;)V", "GetSetViewport_Lcom_jalrevex_graphview_Viewport_Handler")]
		public virtual unsafe void SetViewport (global::Com.Jalrevex.Graphview.Viewport p0)
		{
			if (id_setViewport_Lcom_jalrevex_graphview_Viewport_ == IntPtr.Zero)
				id_setViewport_Lcom_jalrevex_graphview_Viewport_ = JNIEnv.GetMethodID (class_ref, "setViewport", "(Lcom/jalrevex/graphview/Viewport;)V");
			// One slot, holding the Viewport's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual call for the exact type. For a subclass, the method ID is looked up on
			// ThresholdClass and called nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setViewport_Lcom_jalrevex_graphview_Viewport_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViewport", "(Lcom/jalrevex/graphview/Viewport;)V"), __args);
		}

	}
}
