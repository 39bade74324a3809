/*
 * Exposes a Java series base class to C# as an abstract managed class, and lets managed subclasses
 * override its behaviour. Most Java methods get two pieces. The first is a C# wrapper that looks
 * up the JNI method ID once, keeps it in a static field and calls into the Java peer. The second
 * is a static n_ connector, named through the Register attribute, that Java calls when the method
 * runs on a managed subclass's peer; it finds the managed object behind the handle and forwards
 * the call to the C# member, override included. Shared state is per class: the cached class
 * reference, method and field IDs, and connector delegates. Per-instance data lives in the Java
 * peer reached through Handle, apart from the weak listener reference behind the DataPointTap
 * event. In every wrapper, comparing GetType() with ThresholdType picks a virtual or a non-virtual
 * JNI call, so a base call made from a managed override reaches the Java implementation instead of
 * looping back into itself.
 */
using System;
using Android.Runtime;

namespace Com.Jalrevex.Graphview.Series
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']"
	[global::Android.Runtime.Register ("com/jalrevex/graphview/series/BaseSeries", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"E extends com.jalrevex.graphview.series.DataPointInterface"})]
	public abstract class BaseSeries : global::Java.Lang.Object, global::Com.Jalrevex.Graphview.Series.ISeries
	{
		// Per-class cache of the JNI field ID for the Java field behind MOnDataPointTapListener.
		// It stays zero until the first access and is then shared by every instance, because field
		// IDs belong to the class rather than to one object.
		static IntPtr mOnDataPointTapListener_jfieldId;

		// Reads and writes the Java field directly through JNI field access, so it does not go
		// through SetOnDataPointTapListener or any code that Java method runs. It is protected, so
		// only subclasses can reach it.
		[Register ("mOnDataPointTapListener")]
		protected global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener MOnDataPointTapListener {
			get {
				// The getter and the setter both check the cache, so whichever runs first does the
				// lookup against class_ref. Two threads racing here would each store the same ID.
				if (mOnDataPointTapListener_jfieldId == IntPtr.Zero)
					mOnDataPointTapListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mOnDataPointTapListener", "Lcom/jalrevex/graphview/series/OnDataPointTapListener;");
				// GetObjectField returns a fresh local reference. TransferLocalRef hands it to
				// GetObject, which wraps the listener as IOnDataPointTapListener and takes over
				// releasing that reference, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener> (JNIEnv.GetObjectField (Handle, mOnDataPointTapListener_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mOnDataPointTapListener_jfieldId == IntPtr.Zero)
					mOnDataPointTapListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mOnDataPointTapListener", "Lcom/jalrevex/graphview/series/OnDataPointTapListener;");
				// ToLocalJniHandle turns the managed listener into a local reference that SetField
				// can store. Once stored, the Java field holds the object by itself, so the local
				// reference is no longer needed after SetField returns.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mOnDataPointTapListener_jfieldId, local_value);
				} finally {
					// Runs even if SetField throws. Local references otherwise stay alive until
					// the current JNI frame ends, and in a long loop they can fill the local
					// reference table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Backing slot for class_ref. FindClass fills it with a reference to the Java class on
		// first use and returns the stored value afterwards.
		internal static IntPtr java_class_handle;
		// Every method ID and field ID lookup in this class resolves against this reference, so
		// the Java class is located once rather than on every call.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jalrevex/graphview/series/BaseSeries", ref java_class_handle);
			}
		}

		// The class handed to the non-virtual JNI calls in every wrapper. Together with
		// ThresholdType it decides which kind of dispatch a call uses.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Every wrapper compares GetType() with this value. BaseSeries is abstract, so an
		// instance's GetType() is always some subclass, and the two match only when that subclass
		// overrides ThresholdType with its own type. Any other subclass takes the non-virtual
		// branch, which reaches the Java implementation of BaseSeries.
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseSeries); }
		}

		// Wraps a Java object that already exists. The runtime passes its handle, and transfer
		// says whether this wrapper takes over that reference. No JNI call is made here.
		protected BaseSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached ID of the Java no-argument constructor. Only the branch for the exact type
		// BaseSeries looks it up.
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/constructor[@name='BaseSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BaseSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, for example when Java created
			// the object and the runtime is now building its managed half. Returning here keeps a
			// second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the Java class registered
			// for that subclass, so Java calls to the methods it overrides arrive at the n_
			// connectors below. StartCreateInstance allocates the object and gives this wrapper
			// its local reference. FinishCreateInstance then runs the ()V constructor, so Handle
			// is already set when the Java constructor runs.
			if (GetType () != typeof (BaseSeries)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is looked up once against class_ref and reused
			// from then on.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Cached ID of the Java constructor that takes a DataPointInterface array.
		static IntPtr id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/constructor[@name='BaseSeries' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.series.DataPointInterface[]']]"
		[Register (".ctor", "([Lcom/jalrevex/graphview/series/DataPointInterface;)V", "")]
		public unsafe BaseSeries (global::Java.Lang.Object[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor: if a peer already exists, nothing
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// NewArray builds a Java array from the managed elements and returns a local reference
			// to it. The array is made before the branch, so both creation paths pass the same
			// argument block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One JValue slot per Java parameter. The stackalloc memory lasts only for this
				// call, which is enough because JNI reads the arguments while the call runs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same split between allocation and construction as the parameterless constructor.
				// Here the signature string and argument block are passed along, so the array
				// reaches the subclass's Java constructor.
				if (GetType () != typeof (BaseSeries)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([Lcom/jalrevex/graphview/series/DataPointInterface;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([Lcom/jalrevex/graphview/series/DataPointInterface;)V", __args);
					return;
				}

				// Looked up against class_ref once. The signature string must match the Register
				// attribute above, because JNI finds the constructor by name and signature.
				if (id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_ == IntPtr.Zero)
					id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lcom/jalrevex/graphview/series/DataPointInterface;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLcom_jalrevex_graphview_series_DataPointInterface_, __args);
			} finally {
				// After the Java constructor has run, CopyArray writes the Java array's elements
				// back into p0, so anything the constructor stored in the array shows up in the
				// caller's array. For a three-element p0, all three slots are copied back in
				// order, and only then is the local reference released. A null p0 skips both
				// steps.
				if (p0 != null) {
					JNIEnv.CopyArray<global::Java.Lang.Object> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Connector delegate for Java's getColor. It is built on first request and kept in this
		// static field, so the same delegate object is handed out each time.
		static Delegate cb_getColor;
#pragma warning disable 0169
		// Named as the connector in the Register attribute on Color's getter. The runtime asks for
		// it when a managed subclass's Java class registers its native methods, which routes
		// Java's getColor to n_GetColor.
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		// Entry point called from Java. GetObject with DoNotTransfer finds the managed object
		// behind native__this without taking over the reference, which belongs to the calling JNI
		// frame. The int from Color goes back to Java unchanged.
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}
#pragma warning restore 0169

		// Connector cache for setColor, filled lazily in the same way as cb_getColor.
		static Delegate cb_setColor_I;
#pragma warning disable 0169
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
			return cb_setColor_I;
		}

		// Java's setColor lands here and calls the managed Color setter, so a subclass override of
		// that setter also sees calls made from Java code.
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Color = p0;
		}
#pragma warning restore 0169

		// Per-class method ID cache for getColor, filled on first use by the getter.
		static IntPtr id_getColor;
		// Per-class method ID cache for setColor, filled on first use by the setter.
		static IntPtr id_setColor_I;
		// Wraps Java's getColor and setColor. The int crosses JNI as it is in both directions:
		// setting 5 hands 5 to setColor, and the getter does no conversion on the way back.
		public virtual unsafe int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='getColor' and count(parameter)=0]"
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				// Uses virtual JNI dispatch when the runtime type matches ThresholdType, and
				// otherwise a non-virtual call to the Java implementation in BaseSeries. The
				// second branch matters for a subclass that overrides Color and calls base.Color:
				// a virtual call would dispatch back into the override and recurse without end.
				// The non-virtual branch looks up its method ID on every call instead of reading
				// id_getColor.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				if (id_setColor_I == IntPtr.Zero)
					id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
				// A single JValue carries the int argument. No local reference is made, so this
				// setter needs no cleanup block.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch choice as the getter, for the same recursion reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), __args);
			}
		}

		// Connector cache for getHighestValueX.
		static Delegate cb_getHighestValueX;
#pragma warning disable 0169
		// Named in the Register attribute on HighestValueX's getter, and builds the delegate only
		// on the first request.
		static Delegate GetGetHighestValueXHandler ()
		{
			if (cb_getHighestValueX == null)
				cb_getHighestValueX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHighestValueX);
			return cb_getHighestValueX;
		}

		// Java calls this for getHighestValueX on a managed subclass's peer. It forwards to the
		// managed property, which may be overridden, and returns the double unchanged.
		static double n_GetHighestValueX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HighestValueX;
		}
#pragma warning restore 0169

		// Connector cache for getHighestValueY, kept separate from the X one because each Java
		// method is bound to its own delegate here.
		static Delegate cb_getHighestValueY;
#pragma warning disable 0169
		static Delegate GetGetHighestValueYHandler ()
		{
			if (cb_getHighestValueY == null)
				cb_getHighestValueY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHighestValueY);
			return cb_getHighestValueY;
		}

		// Mirrors the X connector for getHighestValueY: the peer is resolved without taking
		// ownership, and the managed property's double is returned.
		static double n_GetHighestValueY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HighestValueY;
		}
#pragma warning restore 0169

		// Method ID caches for the two read-only getters. The properties have no setters, so there
		// are no setter IDs.
		static IntPtr id_getHighestValueX;
		static IntPtr id_getHighestValueY;
		// Read-only. The double comes straight from Java's getHighestValueX, so the value, and
		// what it is for an empty series, are decided on the Java side.
		public virtual unsafe double HighestValueX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='getHighestValueX' and count(parameter)=0]"
			[Register ("getHighestValueX", "()D", "GetGetHighestValueXHandler")]
			get {
				if (id_getHighestValueX == IntPtr.Zero)
					id_getHighestValueX = JNIEnv.GetMethodID (class_ref, "getHighestValueX", "()D");
				// Same virtual or non-virtual choice as Color, so an override that calls
				// base.HighestValueX reaches Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getHighestValueX);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHighestValueX", "()D"));
			}
		}

		// Same shape as HighestValueX, calling getHighestValueY with its own cached ID.
		public virtual unsafe double HighestValueY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='getHighestValueY' and count(parameter)=0]"
			[Register ("getHighestValueY", "()D", "GetGetHighestValueYHandler")]
			get {
				if (id_getHighestValueY == IntPtr.Zero)
					id_getHighestValueY = JNIEnv.GetMethodID (class_ref, "getHighestValueY", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getHighestValueY);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHighestValueY", "()D"));
			}
		}

		// Connector cache for isEmpty.
		static Delegate cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		// JNI's boolean arrives as a managed bool through the delegate's signature. The managed
		// IsEmpty result goes back to Java the same way.
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		static IntPtr id_isEmpty;
		// Wraps Java's isEmpty. CallBooleanMethod returns a managed bool directly, with no further
		// conversion.
		public virtual unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				// The non-virtual branch keeps an overriding IsEmpty that calls base.IsEmpty from
				// calling itself again through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEmpty);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmpty", "()Z"));
			}
		}

		// Connector cache for getLowestValueX.
		static Delegate cb_getLowestValueX;
#pragma warning disable 0169
		static Delegate GetGetLowestValueXHandler ()
		{
			if (cb_getLowestValueX == null)
				cb_getLowestValueX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLowestValueX);
			return cb_getLowestValueX;
		}

		// Java's getLowestValueX on a managed subclass's peer ends here and returns the managed
		// property's double.
		static double n_GetLowestValueX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LowestValueX;
		}
#pragma warning restore 0169

		// Connector cache for getLowestValueY.
		static Delegate cb_getLowestValueY;
#pragma warning disable 0169
		static Delegate GetGetLowestValueYHandler ()
		{
			if (cb_getLowestValueY == null)
				cb_getLowestValueY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLowestValueY);
			return cb_getLowestValueY;
		}

		// Same forwarding as n_GetLowestValueX, for the Y getter.
		static double n_GetLowestValueY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LowestValueY;
		}
#pragma warning restore 0169

		// Method ID caches for the two lowest-value getters, filled separately on first use of
		// each.
		static IntPtr id_getLowestValueX;
		static IntPtr id_getLowestValueY;
		// Read-only. Like the highest-value getters, the double is whatever Java's getLowestValueX
		// returns.
		public virtual unsafe double LowestValueX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='getLowestValueX' and count(parameter)=0]"
			[Register ("getLowestValueX", "()D", "GetGetLowestValueXHandler")]
			get {
				if (id_getLowestValueX == IntPtr.Zero)
					id_getLowestValueX = JNIEnv.GetMethodID (class_ref, "getLowestValueX", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getLowestValueX);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLowestValueX", "()D"));
			}
		}

		// Same as LowestValueX, calling getLowestValueY.
		public virtual unsafe double LowestValueY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='getLowestValueY' and count(parameter)=0]"
			[Register ("getLowestValueY", "()D", "GetGetLowestValueYHandler")]
			get {
				if (id_getLowestValueY == IntPtr.Zero)
					id_getLowestValueY = JNIEnv.GetMethodID (class_ref, "getLowestValueY", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getLowestValueY);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLowestValueY", "()D"));
			}
		}

		// Connector cache for getTitle.
		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		// Gives Java the managed Title. NewString copies it into a new Java string and returns
		// that local reference as the JNI result, which hands the reference over to the Java
		// caller.
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		// Connector cache for setTitle.
		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		// GetString with DoNotTransfer copies the Java string into a managed string and leaves the
		// caller's reference alone. The managed Title setter then runs, including any override.
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Title = p0;
		}
#pragma warning restore 0169

		// Method ID cache for getTitle.
		static IntPtr id_getTitle;
		// Method ID cache for setTitle.
		static IntPtr id_setTitle_Ljava_lang_String_;
		// Text is copied across the boundary in both directions rather than shared. Each read
		// converts the Java string anew, and each write builds a new Java string.
		public virtual unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and deletes
				// its local reference in the same step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTitle", "(Ljava/lang/String;)V");
				// NewString makes a Java string holding a copy of value and returns a local
				// reference to it. The finally block releases that reference once setTitle has
				// returned; if the Java object stores the string, it keeps its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs whether or not setTitle throws, so no local string reference is left
					// behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Connector cache for the three-argument appendData.
		static Delegate cb_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZI;
#pragma warning disable 0169
		static Delegate GetAppendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIHandler ()
		{
			if (cb_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZI == null)
				cb_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, int>) n_AppendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZI);
			return cb_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZI;
		}

		// Java's three-argument appendData arrives here. The data point is wrapped as a plain
		// Java.Lang.Object, while the bool and the int arrive as JNI primitives and go to the
		// managed overload unchanged.
		static void n_AppendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppendData (p0, p1, p2);
		}
#pragma warning restore 0169

		// Method ID cache for the three-argument overload. It is separate from the four-argument
		// one because JNI tells overloads apart by their full signature string.
		static IntPtr id_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='appendData' and count(parameter)=3 and parameter[1][@type='com.jalrevex.graphview.series.DataPointInterface'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("appendData", "(Lcom/jalrevex/graphview/series/DataPointInterface;ZI)V", "GetAppendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIHandler")]
		public virtual unsafe void AppendData (global::Java.Lang.Object p0, bool p1, int p2)
		{
			if (id_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZI == IntPtr.Zero)
				id_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZI = JNIEnv.GetMethodID (class_ref, "appendData", "(Lcom/jalrevex/graphview/series/DataPointInterface;ZI)V");
			// The parameter is typed Java.Lang.Object because the Java type parameter E, bounded
			// by DataPointInterface in the JavaTypeParameters attribute, is erased.
			// ToLocalJniHandle yields a local reference to its peer, which the finally block
			// releases.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// Three slots in Java parameter order: the point, then the boolean, then the int.
				// Their meaning is defined by the Java method.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Same dispatch rule as the other wrappers: virtual only when the runtime type
				// matches ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendData", "(Lcom/jalrevex/graphview/series/DataPointInterface;ZI)V"), __args);
			} finally {
				// Released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Connector cache for the four-argument appendData.
		static Delegate cb_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZ;
#pragma warning disable 0169
		static Delegate GetAppendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZHandler ()
		{
			if (cb_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZ == null)
				cb_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, int, bool>) n_AppendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZ);
			return cb_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZ;
		}

		// Same as the three-argument connector, with the extra boolean passed straight through as
		// p3.
		static void n_AppendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, bool p3)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppendData (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Method ID cache for the (…ZIZ)V signature.
		static IntPtr id_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='appendData' and count(parameter)=4 and parameter[1][@type='com.jalrevex.graphview.series.DataPointInterface'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("appendData", "(Lcom/jalrevex/graphview/series/DataPointInterface;ZIZ)V", "GetAppendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZHandler")]
		public virtual unsafe void AppendData (global::Java.Lang.Object p0, bool p1, int p2, bool p3)
		{
			if (id_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZ == IntPtr.Zero)
				id_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZ = JNIEnv.GetMethodID (class_ref, "appendData", "(Lcom/jalrevex/graphview/series/DataPointInterface;ZIZ)V");
			// Same conversion as the three-argument overload. The extra boolean travels as a
			// fourth JValue.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// Four slots: the point, boolean, int, boolean, in that order.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_appendData_Lcom_jalrevex_graphview_series_DataPointInterface_ZIZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "appendData", "(Lcom/jalrevex/graphview/series/DataPointInterface;ZIZ)V"), __args);
			} finally {
				// Releases the point's local reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Connector cache for checkValueOrder.
		static Delegate cb_checkValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_;
#pragma warning disable 0169
		static Delegate GetCheckValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_Handler ()
		{
			if (cb_checkValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_ == null)
				cb_checkValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_);
			return cb_checkValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_;
		}

		// Here p0 is resolved as IDataPointInterface rather than Java.Lang.Object, matching the
		// managed signature of CheckValueOrder.
		static void n_CheckValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.Series.IDataPointInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.IDataPointInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckValueOrder (p0);
		}
#pragma warning restore 0169

		// Method ID cache for checkValueOrder.
		static IntPtr id_checkValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='checkValueOrder' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.series.DataPointInterface']]"
		[Register ("checkValueOrder", "(Lcom/jalrevex/graphview/series/DataPointInterface;)V", "GetCheckValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_Handler")]
		protected virtual unsafe void CheckValueOrder (global::Com.Jalrevex.Graphview.Series.IDataPointInterface p0)
		{
			if (id_checkValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_ == IntPtr.Zero)
				id_checkValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_ = JNIEnv.GetMethodID (class_ref, "checkValueOrder", "(Lcom/jalrevex/graphview/series/DataPointInterface;)V");
			// The interface argument goes into the JValue from its existing handle. No local
			// reference is created, so unlike AppendData there is no finally block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Protected, so only subclasses call it. The same dispatch rule still sends a base
			// call from an override to Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_checkValueOrder_Lcom_jalrevex_graphview_series_DataPointInterface_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkValueOrder", "(Lcom/jalrevex/graphview/series/DataPointInterface;)V"), __args);
		}

		// Connector cache for clearCursorModeCache.
		static Delegate cb_clearCursorModeCache;
#pragma warning disable 0169
		static Delegate GetClearCursorModeCacheHandler ()
		{
			if (cb_clearCursorModeCache == null)
				cb_clearCursorModeCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCursorModeCache);
			return cb_clearCursorModeCache;
		}

		// Java's clearCursorModeCache on a subclass's peer runs the managed method, override
		// included.
		static void n_ClearCursorModeCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCursorModeCache ();
		}
#pragma warning restore 0169

		// Method ID cache for clearCursorModeCache.
		static IntPtr id_clearCursorModeCache;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='clearCursorModeCache' and count(parameter)=0]"
		[Register ("clearCursorModeCache", "()V", "GetClearCursorModeCacheHandler")]
		public virtual unsafe void ClearCursorModeCache ()
		{
			if (id_clearCursorModeCache == IntPtr.Zero)
				id_clearCursorModeCache = JNIEnv.GetMethodID (class_ref, "clearCursorModeCache", "()V");
			// No arguments, so there is no JValue block; the call carries only the handle and the
			// method ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearCursorModeCache);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearCursorModeCache", "()V"));
		}

		// Connector cache for clearReference.
		static Delegate cb_clearReference_Lcom_jalrevex_graphview_GraphView_;
#pragma warning disable 0169
		static Delegate GetClearReference_Lcom_jalrevex_graphview_GraphView_Handler ()
		{
			if (cb_clearReference_Lcom_jalrevex_graphview_GraphView_ == null)
				cb_clearReference_Lcom_jalrevex_graphview_GraphView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearReference_Lcom_jalrevex_graphview_GraphView_);
			return cb_clearReference_Lcom_jalrevex_graphview_GraphView_;
		}

		// The graph view argument is wrapped without taking ownership, because the reference
		// belongs to the Java caller's frame.
		static void n_ClearReference_Lcom_jalrevex_graphview_GraphView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearReference (p0);
		}
#pragma warning restore 0169

		// Method ID cache for clearReference.
		static IntPtr id_clearReference_Lcom_jalrevex_graphview_GraphView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='clearReference' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.GraphView']]"
		[Register ("clearReference", "(Lcom/jalrevex/graphview/GraphView;)V", "GetClearReference_Lcom_jalrevex_graphview_GraphView_Handler")]
		public virtual unsafe void ClearReference (global::Com.Jalrevex.Graphview.GraphView p0)
		{
			if (id_clearReference_Lcom_jalrevex_graphview_GraphView_ == IntPtr.Zero)
				id_clearReference_Lcom_jalrevex_graphview_GraphView_ = JNIEnv.GetMethodID (class_ref, "clearReference", "(Lcom/jalrevex/graphview/GraphView;)V");
			// The graph view is passed by its existing handle, without making a new local
			// reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearReference_Lcom_jalrevex_graphview_GraphView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearReference", "(Lcom/jalrevex/graphview/GraphView;)V"), __args);
		}

		// Connector cache for drawSelection.
		static Delegate cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_;
#pragma warning disable 0169
		// The only route from Java into DrawSelection. The managed method is abstract, so no
		// wrapper calls Java and there is no method ID cache for drawSelection.
		static Delegate GetDrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_Handler ()
		{
			if (cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ == null)
				cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_DrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_);
			return cb_drawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_;
		}

		// Each of the three reference arguments is mapped to a managed wrapper with DoNotTransfer,
		// because the references belong to the caller; the bool passes straight through. The
		// subclass's DrawSelection then runs with the supplied Canvas.
		static void n_DrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.Series.IDataPointInterface p3 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.IDataPointInterface> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.DrawSelection (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='drawSelection' and count(parameter)=4 and parameter[1][@type='com.jalrevex.graphview.GraphView'] and parameter[2][@type='android.graphics.Canvas'] and parameter[3][@type='boolean'] and parameter[4][@type='com.jalrevex.graphview.series.DataPointInterface']]"
		[Register ("drawSelection", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;ZLcom/jalrevex/graphview/series/DataPointInterface;)V", "GetDrawSelection_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZLcom_jalrevex_graphview_series_DataPointInterface_Handler")]
		public abstract void DrawSelection (global::Com.Jalrevex.Graphview.GraphView p0, global::Android.Graphics.Canvas p1, bool p2, global::Com.Jalrevex.Graphview.Series.IDataPointInterface p3);

		// Connector cache for findDataPoint.
		static Delegate cb_findDataPoint_FF;
#pragma warning disable 0169
		static Delegate GetFindDataPoint_FFHandler ()
		{
			if (cb_findDataPoint_FF == null)
				cb_findDataPoint_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_FindDataPoint_FF);
			return cb_findDataPoint_FF;
		}

		// The managed result goes back to Java through ToLocalJniHandle, which makes a new local
		// reference for the return value. A subclass override of FindDataPoint therefore answers
		// Java's findDataPoint.
		static IntPtr n_FindDataPoint_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindDataPoint (p0, p1));
		}
#pragma warning restore 0169

		// Method ID cache for findDataPoint.
		static IntPtr id_findDataPoint_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='findDataPoint' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("findDataPoint", "(FF)Lcom/jalrevex/graphview/series/DataPointInterface;", "GetFindDataPoint_FFHandler")]
		protected virtual unsafe global::Java.Lang.Object FindDataPoint (float p0, float p1)
		{
			if (id_findDataPoint_FF == IntPtr.Zero)
				id_findDataPoint_FF = JNIEnv.GetMethodID (class_ref, "findDataPoint", "(FF)Lcom/jalrevex/graphview/series/DataPointInterface;");
			// Two float slots carry the coordinates to Java in the order given.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned point comes back as a local reference that GetObject takes over through
			// TransferLocalRef. It is typed Java.Lang.Object because of the erased generic.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_findDataPoint_FF, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findDataPoint", "(FF)Lcom/jalrevex/graphview/series/DataPointInterface;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Connector cache for findDataPointAtX.
		static Delegate cb_findDataPointAtX_F;
#pragma warning disable 0169
		static Delegate GetFindDataPointAtX_FHandler ()
		{
			if (cb_findDataPointAtX_F == null)
				cb_findDataPointAtX_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_FindDataPointAtX_F);
			return cb_findDataPointAtX_F;
		}

		// Forwards Java's findDataPointAtX to the managed method and turns its result into a new
		// local reference for Java.
		static IntPtr n_FindDataPointAtX_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindDataPointAtX (p0));
		}
#pragma warning restore 0169

		// Method ID cache for findDataPointAtX.
		static IntPtr id_findDataPointAtX_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='findDataPointAtX' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("findDataPointAtX", "(F)Lcom/jalrevex/graphview/series/DataPointInterface;", "GetFindDataPointAtX_FHandler")]
		public virtual unsafe global::Java.Lang.Object FindDataPointAtX (float p0)
		{
			if (id_findDataPointAtX_F == IntPtr.Zero)
				id_findDataPointAtX_F = JNIEnv.GetMethodID (class_ref, "findDataPointAtX", "(F)Lcom/jalrevex/graphview/series/DataPointInterface;");
			// One float slot. The lookup rule for that coordinate belongs to the Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned point is wrapped with TransferLocalRef, so its local reference is
			// released by the wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_findDataPointAtX_F, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findDataPointAtX", "(F)Lcom/jalrevex/graphview/series/DataPointInterface;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Connector cache for getValues.
		static Delegate cb_getValues_DD;
#pragma warning disable 0169
		static Delegate GetGetValues_DDHandler ()
		{
			if (cb_getValues_DD == null)
				cb_getValues_DD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, IntPtr>) n_GetValues_DD);
			return cb_getValues_DD;
		}

		// Returns the managed iterator's handle as a new local reference, so a subclass can hand
		// its own Iterator implementation to Java.
		static IntPtr n_GetValues_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetValues (p0, p1));
		}
#pragma warning restore 0169

		// Method ID cache for getValues.
		static IntPtr id_getValues_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='getValues' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("getValues", "(DD)Ljava/util/Iterator;", "GetGetValues_DDHandler")]
		public virtual unsafe global::Java.Util.IIterator GetValues (double p0, double p1)
		{
			if (id_getValues_DD == IntPtr.Zero)
				id_getValues_DD = JNIEnv.GetMethodID (class_ref, "getValues", "(DD)Ljava/util/Iterator;");
			// The two doubles go to Java in argument order. What range they bound is decided by
			// getValues on the Java side.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java Iterator is wrapped as IIterator, and the wrapper takes ownership of the
			// returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod  (Handle, id_getValues_DD, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValues", "(DD)Ljava/util/Iterator;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Connector cache for onGraphViewAttached.
		static Delegate cb_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_;
#pragma warning disable 0169
		static Delegate GetOnGraphViewAttached_Lcom_jalrevex_graphview_GraphView_Handler ()
		{
			if (cb_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_ == null)
				cb_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGraphViewAttached_Lcom_jalrevex_graphview_GraphView_);
			return cb_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_;
		}

		// Wraps the graph view without taking ownership and calls the managed OnGraphViewAttached,
		// override included.
		static void n_OnGraphViewAttached_Lcom_jalrevex_graphview_GraphView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGraphViewAttached (p0);
		}
#pragma warning restore 0169

		// Method ID cache for onGraphViewAttached.
		static IntPtr id_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='onGraphViewAttached' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.GraphView']]"
		[Register ("onGraphViewAttached", "(Lcom/jalrevex/graphview/GraphView;)V", "GetOnGraphViewAttached_Lcom_jalrevex_graphview_GraphView_Handler")]
		public virtual unsafe void OnGraphViewAttached (global::Com.Jalrevex.Graphview.GraphView p0)
		{
			if (id_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_ == IntPtr.Zero)
				id_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_ = JNIEnv.GetMethodID (class_ref, "onGraphViewAttached", "(Lcom/jalrevex/graphview/GraphView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the graph view's existing handle, with the same virtual or non-virtual choice
			// as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onGraphViewAttached_Lcom_jalrevex_graphview_GraphView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGraphViewAttached", "(Lcom/jalrevex/graphview/GraphView;)V"), __args);
		}

		// Connector cache for onTap.
		static Delegate cb_onTap_FF;
#pragma warning disable 0169
		static Delegate GetOnTap_FFHandler ()
		{
			if (cb_onTap_FF == null)
				cb_onTap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnTap_FF);
			return cb_onTap_FF;
		}

		// Floats arrive as JNI primitives and are passed to the managed OnTap unchanged.
		static void n_OnTap_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTap (p0, p1);
		}
#pragma warning restore 0169

		// Method ID cache for onTap.
		static IntPtr id_onTap_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='onTap' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onTap", "(FF)V", "GetOnTap_FFHandler")]
		public virtual unsafe void OnTap (float p0, float p1)
		{
			if (id_onTap_FF == IntPtr.Zero)
				id_onTap_FF = JNIEnv.GetMethodID (class_ref, "onTap", "(FF)V");
			// Two float slots for the tap coordinates, in the order given.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTap_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTap", "(FF)V"), __args);
		}

		// Connector cache for registerDataPoint.
		static Delegate cb_registerDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_;
#pragma warning disable 0169
		static Delegate GetRegisterDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_Handler ()
		{
			if (cb_registerDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_ == null)
				cb_registerDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, IntPtr>) n_RegisterDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_);
			return cb_registerDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_;
		}

		// The two floats pass straight through, and the data point is wrapped as Java.Lang.Object
		// before reaching the managed method.
		static void n_RegisterDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_ (IntPtr jnienv, IntPtr native__this, float p0, float p1, IntPtr native_p2)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDataPoint (p0, p1, p2);
		}
#pragma warning restore 0169

		// Method ID cache for registerDataPoint.
		static IntPtr id_registerDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='registerDataPoint' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='com.jalrevex.graphview.series.DataPointInterface']]"
		[Register ("registerDataPoint", "(FFLcom/jalrevex/graphview/series/DataPointInterface;)V", "GetRegisterDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_Handler")]
		protected virtual unsafe void RegisterDataPoint (float p0, float p1, global::Java.Lang.Object p2)
		{
			if (id_registerDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_ == IntPtr.Zero)
				id_registerDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_ = JNIEnv.GetMethodID (class_ref, "registerDataPoint", "(FFLcom/jalrevex/graphview/series/DataPointInterface;)V");
			// Only the data point needs a local reference; the two floats are held by value in the
			// JValue block.
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registerDataPoint_FFLcom_jalrevex_graphview_series_DataPointInterface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerDataPoint", "(FFLcom/jalrevex/graphview/series/DataPointInterface;)V"), __args);
			} finally {
				// Releases the data point's local reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Connector cache for resetData.
		static Delegate cb_resetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_;
#pragma warning disable 0169
		static Delegate GetResetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_Handler ()
		{
			if (cb_resetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_ == null)
				cb_resetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_);
			return cb_resetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_;
		}

		// GetArray builds a managed copy of the Java array. After ResetData runs, CopyArray writes
		// any element changes back into the Java array so the Java caller sees them. When p0 is
		// null, the copy-back is skipped.
		static void n_ResetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.ResetData (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Method ID cache for resetData.
		static IntPtr id_resetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='resetData' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.series.DataPointInterface[]']]"
		[Register ("resetData", "([Lcom/jalrevex/graphview/series/DataPointInterface;)V", "GetResetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_Handler")]
		public virtual unsafe void ResetData (global::Java.Lang.Object[] p0)
		{
			if (id_resetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_ == IntPtr.Zero)
				id_resetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_ = JNIEnv.GetMethodID (class_ref, "resetData", "([Lcom/jalrevex/graphview/series/DataPointInterface;)V");
			// NewArray copies the managed elements into a new Java array. The finally block copies
			// them back, so changes Java makes to the array's elements reach the caller's array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetData_arrayLcom_jalrevex_graphview_series_DataPointInterface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetData", "([Lcom/jalrevex/graphview/series/DataPointInterface;)V"), __args);
			} finally {
				// Both the copy-back and the release depend on p0 being non-null.
				if (p0 != null) {
					JNIEnv.CopyArray<global::Java.Lang.Object> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Connector cache for resetDataPoints.
		static Delegate cb_resetDataPoints;
#pragma warning disable 0169
		static Delegate GetResetDataPointsHandler ()
		{
			if (cb_resetDataPoints == null)
				cb_resetDataPoints = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetDataPoints);
			return cb_resetDataPoints;
		}

		// Java's resetDataPoints on a subclass's peer runs the managed method, override included.
		static void n_ResetDataPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetDataPoints ();
		}
#pragma warning restore 0169

		// Method ID cache for resetDataPoints.
		static IntPtr id_resetDataPoints;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='resetDataPoints' and count(parameter)=0]"
		[Register ("resetDataPoints", "()V", "GetResetDataPointsHandler")]
		protected virtual unsafe void ResetDataPoints ()
		{
			if (id_resetDataPoints == IntPtr.Zero)
				id_resetDataPoints = JNIEnv.GetMethodID (class_ref, "resetDataPoints", "()V");
			// No arguments; a non-virtual base call from an override still reaches the Java
			// implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetDataPoints);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetDataPoints", "()V"));
		}

		// Connector cache for setOnDataPointTapListener.
		static Delegate cb_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_Handler ()
		{
			if (cb_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_ == null)
				cb_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_);
			return cb_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_;
		}

		// The listener is wrapped as IOnDataPointTapListener, so a Java-side listener object can
		// be handed to the managed method.
		static void n_SetOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDataPointTapListener (p0);
		}
#pragma warning restore 0169

		// Method ID cache for setOnDataPointTapListener.
		static IntPtr id_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='setOnDataPointTapListener' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.series.OnDataPointTapListener']]"
		[Register ("setOnDataPointTapListener", "(Lcom/jalrevex/graphview/series/OnDataPointTapListener;)V", "GetSetOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_Handler")]
		public virtual unsafe void SetOnDataPointTapListener (global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener p0)
		{
			if (id_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_ == IntPtr.Zero)
				id_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_ = JNIEnv.GetMethodID (class_ref, "setOnDataPointTapListener", "(Lcom/jalrevex/graphview/series/OnDataPointTapListener;)V");
			// Passes the listener's existing handle. The DataPointTap event also calls this method
			// to install and remove its own listener.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDataPointTapListener", "(Lcom/jalrevex/graphview/series/OnDataPointTapListener;)V"), __args);
		}

		// Connector cache for draw.
		static Delegate cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
#pragma warning disable 0169
		static Delegate GetDraw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZHandler ()
		{
			if (cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z == null)
				cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z);
			return cb_draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z;
		}

		// Draw is abstract in C#, so like DrawSelection it has no wrapper that calls Java. Java's
		// draw on a subclass's peer comes here and runs the subclass's implementation with the
		// wrapped graph view and canvas; the bool passes through unchanged.
		static void n_Draw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Jalrevex.Graphview.Series.BaseSeries __this = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.Series.BaseSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jalrevex.Graphview.GraphView p0 = global::Java.Lang.Object.GetObject<global::Com.Jalrevex.Graphview.GraphView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/class[@name='BaseSeries']/method[@name='draw' and count(parameter)=3 and parameter[1][@type='com.jalrevex.graphview.GraphView'] and parameter[2][@type='android.graphics.Canvas'] and parameter[3][@type='boolean']]"
		[Register ("draw", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;Z)V", "GetDraw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZHandler")]
		public abstract void Draw (global::Com.Jalrevex.Graphview.GraphView p0, global::Android.Graphics.Canvas p1, bool p2);

		// Weak reference to the listener object that carries DataPointTap handlers. It is weak so
		// this field alone does not keep that object alive, and add and remove share it so both
		// work on the same listener.
		WeakReference weak_implementor_SetOnDataPointTapListener;

		// C# event built on SetOnDataPointTapListener. Handlers are collected on one listener
		// object, which is installed on the series and passes taps on to them.
		public event global::System.EventHandler<global::Com.Jalrevex.Graphview.Series.DataPointTapEventArgs> DataPointTap {
			add {
				// EventHelper reuses the listener in the weak reference while it is still alive.
				// Otherwise it creates one with __CreateIOnDataPointTapListenerImplementor and
				// installs it through SetOnDataPointTapListener. It then attaches value to that
				// listener's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener, global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListenerImplementor> (
						ref weak_implementor_SetOnDataPointTapListener,
						__CreateIOnDataPointTapListenerImplementor,
						SetOnDataPointTapListener,
						__h => __h.Handler += value);
			}
			remove {
				// Detaches value from the listener's Handler. Once __IsEmpty reports that no
				// handlers are left, SetOnDataPointTapListener(null) clears the listener, so taps
				// no longer reach managed handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener, global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListenerImplementor>(
						ref weak_implementor_SetOnDataPointTapListener,
						global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListenerImplementor.__IsEmpty,
						__v => SetOnDataPointTapListener (null),
						__h => __h.Handler -= value);
			}
		}

		// Factory passed to EventHelper. It is called only when no live listener exists, and
		// constructs the implementor with this series.
		global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListenerImplementor __CreateIOnDataPointTapListenerImplementor ()
		{
			return new global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListenerImplementor (this);
		}
	}
}
