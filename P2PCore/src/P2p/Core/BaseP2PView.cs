/*
 * Lets C# use a Java SurfaceView subclass, together with its nested enum, async task and listener
 * interface, through JNI: reading and writing its fields, calling its methods and subclassing it.
 * Calls from C# look up JNI field and method IDs against class_ref on first use and cache them in
 * static fields. Calls from Java into managed overrides arrive through the static n_ methods,
 * whose delegates the Get…Handler methods build once. Each instance method compares GetType() with
 * ThresholdType to choose between a virtual call and a nonvirtual call into the Java code. Local
 * references made here are deleted in finally blocks or handed over with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.P2p.Core {
	/// <summary>
	/// Abstract managed peer of the existing Java class. DoNotGenerateAcw means no Java wrapper
	/// class is emitted for this type itself. A concrete managed subclass must implement
	/// CurrentHeight, CurrentWidth, MovePicture, StopMoving, ChangeNormalSize and SetVideoScale,
	/// and Java reaches those implementations through the matching n_ methods.
	/// </summary>
	[global::Android.Runtime.Register ("com/p2p/core/BaseP2PView", DoNotGenerateAcw=true)]
	public abstract class BaseP2PView : global::Android.Views.SurfaceView {
		/// <summary>
		/// JNI field ID of the instance field, shared by the getter and the setter. Zero means it
		/// has not been looked up yet; after a successful lookup the same ID is reused for every
		/// instance.
		/// </summary>
		static IntPtr Surfacelistner_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/field[@name='Surfacelistner']"
		[global::Android.Runtime.Register ("Surfacelistner")]
		public Com.P2p.Core.BaseP2PView.ISurfaceListner Surfacelistner {
			// GetObjectField returns a new local reference. With TransferLocalRef, GetObject takes
			// it over and releases it, returning the managed peer registered for that Java object
			// or a wrapper created from it.
			get {
				if (Surfacelistner_jfieldId == IntPtr.Zero)
					Surfacelistner_jfieldId = JNIEnv.GetFieldID (class_ref, "Surfacelistner", "Lcom/p2p/core/BaseP2PView$SurfaceListner;");
				return global::Java.Lang.Object.GetObject<Com.P2p.Core.BaseP2PView.ISurfaceListner> (JNIEnv.GetObjectField (Handle, Surfacelistner_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle makes a local reference to the value's Java object. The finally
			// block deletes it even when SetField throws, so repeated assignments do not pile up
			// entries in the JNI local reference table.
			set {
				if (Surfacelistner_jfieldId == IntPtr.Zero)
					Surfacelistner_jfieldId = JNIEnv.GetFieldID (class_ref, "Surfacelistner", "Lcom/p2p/core/BaseP2PView$SurfaceListner;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, Surfacelistner_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegates for the two abstract getters. Holding them in static fields keeps
		/// each delegate reachable for as long as Java may call the native function pointer made
		/// from it.
		/// </summary>
		static Delegate cb_getCurrentHeight;
		static Delegate cb_getCurrentWidth;
#pragma warning restore 0169

		/// <summary>
		/// The Java getter is abstract, so there is no Java body to fall back on. A managed
		/// subclass supplies the value, and Java reads it by calling getCurrentHeight, which lands
		/// in n_GetCurrentHeight.
		/// </summary>
		protected abstract int CurrentHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='getCurrentHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentHeight", "()I", "GetGetCurrentHeightHandler")]
			get;
		}

#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute above. The runtime calls it while
		/// registering native methods for a managed subclass, and the returned delegate becomes the
		/// native body of getCurrentHeight. JNINativeWrapper.CreateDelegate wraps
		/// n_GetCurrentHeight so that a managed exception is raised in Java rather than unwinding
		/// across the JNI boundary.
		/// </summary>
		static Delegate GetGetCurrentHeightHandler ()
		{
			if (cb_getCurrentHeight == null)
				cb_getCurrentHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentHeight);
			return cb_getCurrentHeight;
		}

		/// <summary>
		/// Runs when Java calls getCurrentHeight on an instance backed by a managed subclass.
		/// native__this is still owned by the Java caller, hence DoNotTransfer. GetObject maps it
		/// to the registered managed peer, and the property read then dispatches to the subclass's
		/// override.
		/// </summary>
		static int n_GetCurrentHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Width counterpart of CurrentHeight: abstract in Java, supplied by the managed subclass,
		/// and reached from Java through n_GetCurrentWidth.
		/// </summary>
		protected abstract int CurrentWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='getCurrentWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentWidth", "()I", "GetGetCurrentWidthHandler")]
			get;
		}

#pragma warning disable 0169
		/// <summary>
		/// Built once and cached, then handed to the runtime when getCurrentWidth is registered for
		/// a managed subclass.
		/// </summary>
		static Delegate GetGetCurrentWidthHandler ()
		{
			if (cb_getCurrentWidth == null)
				cb_getCurrentWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentWidth);
			return cb_getCurrentWidth;
		}

		/// <summary>
		/// Maps the Java-owned this reference to its managed peer without taking ownership, then
		/// returns the subclass's CurrentWidth as the Java int result.
		/// </summary>
		static int n_GetCurrentWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static field ID, obtained with GetStaticFieldID. Reads and writes go through class_ref
		/// rather than an instance Handle, so one value is shared by every BaseP2PView in the
		/// process.
		/// </summary>
		static IntPtr contactId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/field[@name='contactId']"
		[global::Android.Runtime.Register ("contactId")]
		public static string ContactId {
			// GetString copies the Java string into a .NET string. With TransferLocalRef it also
			// releases the local reference that GetStaticObjectField returned.
			get {
				if (contactId_jfieldId == IntPtr.Zero)
					contactId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "contactId", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, contactId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// NewString makes a Java string as a local reference. The static field keeps its own
			// reference once set, so the local one is deleted in finally whether or not
			// SetStaticField succeeds.
			set {
				if (contactId_jfieldId == IntPtr.Zero)
					contactId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "contactId", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, contactId_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the instance field typed as the nested MODE enum.
		/// </summary>
		static IntPtr mode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/field[@name='mode']"
		[global::Android.Runtime.Register ("mode")]
		public Com.P2p.Core.BaseP2PView.MODE Mode {
			// Returns a MODE wrapper for whatever constant the Java field holds. The local
			// reference from GetObjectField is passed on with TransferLocalRef.
			get {
				if (mode_jfieldId == IntPtr.Zero)
					mode_jfieldId = JNIEnv.GetFieldID (class_ref, "mode", "Lcom/p2p/core/BaseP2PView$MODE;");
				return global::Java.Lang.Object.GetObject<Com.P2p.Core.BaseP2PView.MODE> (JNIEnv.GetObjectField (Handle, mode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Stores the enum constant's Java reference in the field, then frees the temporary
			// local reference in finally.
			set {
				if (mode_jfieldId == IntPtr.Zero)
					mode_jfieldId = JNIEnv.GetFieldID (class_ref, "mode", "Lcom/p2p/core/BaseP2PView$MODE;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mode_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Static field ID, used exactly like ContactId: reads and writes go through class_ref, not
		/// through an instance.
		/// </summary>
		static IntPtr password_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/field[@name='password']"
		[global::Android.Runtime.Register ("password")]
		public static string Password {
			// Converts the static Java string to a .NET string and releases the local reference in
			// the same call.
			get {
				if (password_jfieldId == IntPtr.Zero)
					password_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "password", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, password_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Makes a local Java string from the value, stores it in the static field and deletes
			// the local reference afterwards.
			set {
				if (password_jfieldId == IntPtr.Zero)
					password_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "password", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, password_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cache slot for the global class reference. The new modifier hides the base class field
		/// of the same name, so this type keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// FindClass with a ref argument looks the class up only while java_class_handle is still
		/// zero, then stores a global reference there; later reads return the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/BaseP2PView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of the hierarchy this wrapper covers.
		/// Methods below compare GetType() with ThresholdType to decide between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseP2PView); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. No Java constructor runs
		/// here; the handle is adopted according to transfer.
		/// </summary>
		protected BaseP2PView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the one-argument form, cached after the first lookup.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/constructor[@name='BaseP2PView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BaseP2PView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java created the object first and the runtime is now building its managed peer,
			// the handle is already set. Returning here stops a second Java instance from being
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block is allocated on the stack and stays valid until the constructor
			// returns. JValue(p0) carries the Context's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass has its own Java wrapper class, so the Java object must be
			// created from that class, resolved from GetType(), using the same constructor
			// signature. Creating a plain com/p2p/core/BaseP2PView would skip the subclass's Java
			// overrides.
			if (GetType () != typeof (BaseP2PView)) {
				// StartCreateInstance allocates the Java object without running its constructor.
				// SetHandle then binds it to this managed object, so any virtual call the Java
				// constructor makes back into managed code finds this peer. Only after that does
				// FinishCreateInstance run the constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Path for a direct instance of the bound Java class: the constructor ID is looked up
			// once against class_ref and reused.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Constructor ID for the Context plus AttributeSet form, the signature Android uses when
		/// inflating a view from layout XML.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/constructor[@name='BaseP2PView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe BaseP2PView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor, for peers the runtime creates
			// from an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Two stack slots: the Context first and the attribute set second, in the order of the
			// JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Subclass path: the Java object is allocated from the subclass's own Java class,
			// bound with SetHandle, and only then constructed, so callbacks made during
			// construction reach this peer.
			if (GetType () != typeof (BaseP2PView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// Path for the bound class itself, with its constructor ID cached on first use.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		/// <summary>
		/// Callback delegate for getMaxHeight. It is only needed when a managed subclass overrides
		/// MaxHeight.
		/// </summary>
		static Delegate cb_getMaxHeight;
#pragma warning disable 0169
		/// <summary>
		/// When a managed subclass overrides MaxHeight, the runtime calls this handler and
		/// registers n_GetMaxHeight as the native body of getMaxHeight in the subclass's Java
		/// wrapper, so Java callers reach the override.
		/// </summary>
		static Delegate GetGetMaxHeightHandler ()
		{
			if (cb_getMaxHeight == null)
				cb_getMaxHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxHeight);
			return cb_getMaxHeight;
		}

		/// <summary>
		/// Bridges a Java call of getMaxHeight to the managed override by resolving the peer from
		/// the borrowed this reference.
		/// </summary>
		static int n_GetMaxHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call path, cached after the first lookup.
		/// </summary>
		static IntPtr id_getMaxHeight;
		public virtual unsafe int MaxHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='getMaxHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxHeight", "()I", "GetGetMaxHeightHandler")]
			get {
				// Take a managed subclass MySurface that overrides MaxHeight and calls
				// base.MaxHeight. Its GetType() differs from ThresholdType, so
				// CallNonvirtualIntMethod runs the Java getMaxHeight of BaseP2PView directly. A
				// virtual call there would go to MySurface's Java wrapper, back into the override,
				// and recurse without end. The nonvirtual branch looks up its method ID on each
				// call rather than caching it.
				if (id_getMaxHeight == IntPtr.Zero)
					id_getMaxHeight = JNIEnv.GetMethodID (class_ref, "getMaxHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMaxHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxHeight", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for getMaxWidth, used only for managed overrides.
		/// </summary>
		static Delegate cb_getMaxWidth;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate that makes n_GetMaxWidth the Java-side body of an overridden
		/// getMaxWidth.
		/// </summary>
		static Delegate GetGetMaxWidthHandler ()
		{
			if (cb_getMaxWidth == null)
				cb_getMaxWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxWidth);
			return cb_getMaxWidth;
		}

		/// <summary>
		/// Resolves the managed peer and returns its MaxWidth to Java.
		/// </summary>
		static int n_GetMaxWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxWidth;
		/// <summary>
		/// Uses the same virtual-or-nonvirtual choice as MaxHeight, so base.MaxWidth inside an
		/// override reaches the Java implementation instead of looping.
		/// </summary>
		public virtual unsafe int MaxWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='getMaxWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxWidth", "()I", "GetGetMaxWidthHandler")]
			get {
				if (id_getMaxWidth == IntPtr.Zero)
					id_getMaxWidth = JNIEnv.GetMethodID (class_ref, "getMaxWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMaxWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxWidth", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for getMinHeight, used only for managed overrides.
		/// </summary>
		static Delegate cb_getMinHeight;
#pragma warning disable 0169
		/// <summary>
		/// Cached once; the runtime binds it to getMinHeight for a managed subclass that overrides
		/// MinHeight.
		/// </summary>
		static Delegate GetGetMinHeightHandler ()
		{
			if (cb_getMinHeight == null)
				cb_getMinHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinHeight);
			return cb_getMinHeight;
		}

		/// <summary>
		/// Java entry point for an overridden getMinHeight; it returns the managed property value.
		/// </summary>
		static int n_GetMinHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getMinHeight;
		/// <summary>
		/// Virtual JNI call for an exact ThresholdType instance, and a nonvirtual call to the Java
		/// base implementation for managed subclasses.
		/// </summary>
		public virtual unsafe int MinHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='getMinHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinHeight", "()I", "GetGetMinHeightHandler")]
			get {
				if (id_getMinHeight == IntPtr.Zero)
					id_getMinHeight = JNIEnv.GetMethodID (class_ref, "getMinHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinHeight", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for getMinWidth, used only for managed overrides.
		/// </summary>
		static Delegate cb_getMinWidth;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate for n_GetMinWidth on first request and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetGetMinWidthHandler ()
		{
			if (cb_getMinWidth == null)
				cb_getMinWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinWidth);
			return cb_getMinWidth;
		}

		/// <summary>
		/// Java entry point for an overridden getMinWidth.
		/// </summary>
		static int n_GetMinWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getMinWidth;
		/// <summary>
		/// Same dispatch rule as the other getters: a virtual call for the exact type, a nonvirtual
		/// call when GetType() is a managed subclass.
		/// </summary>
		public virtual unsafe int MinWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='getMinWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinWidth", "()I", "GetGetMinWidthHandler")]
			get {
				if (id_getMinWidth == IntPtr.Zero)
					id_getMinWidth = JNIEnv.GetMethodID (class_ref, "getMinWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinWidth", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for getStartBottonm, used only when a managed subclass overrides
		/// StartBottonm.
		/// </summary>
		static Delegate cb_getStartBottonm;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on StartBottonm; it supplies the native body the runtime
		/// registers for an override.
		/// </summary>
		static Delegate GetGetStartBottonmHandler ()
		{
			if (cb_getStartBottonm == null)
				cb_getStartBottonm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStartBottonm);
			return cb_getStartBottonm;
		}

		/// <summary>
		/// Returns the managed override's StartBottonm value as the Java int result.
		/// </summary>
		static int n_GetStartBottonm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartBottonm;
		}
#pragma warning restore 0169

		static IntPtr id_getStartBottonm;
		/// <summary>
		/// Reads the Java getStartBottonm value, choosing virtual or nonvirtual dispatch by
		/// comparing GetType() with ThresholdType.
		/// </summary>
		public virtual unsafe int StartBottonm {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='getStartBottonm' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStartBottonm", "()I", "GetGetStartBottonmHandler")]
			get {
				if (id_getStartBottonm == IntPtr.Zero)
					id_getStartBottonm = JNIEnv.GetMethodID (class_ref, "getStartBottonm", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getStartBottonm);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartBottonm", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegates for the abstract Java methods and for doScaleAnim, each created on
		/// first request by its handler method below.
		/// </summary>
		static Delegate cb_MovePicture_II;
		static Delegate cb_StopMoving;
		static Delegate cb_changeNormalSize;
		static Delegate cb_doScaleAnim;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='MovePicture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("MovePicture", "(II)Z", "GetMovePicture_IIHandler")]
		protected abstract bool MovePicture (int p0, int p1);

#pragma warning disable 0169
		/// <summary>
		/// Supplies the native body for the abstract Java MovePicture(int, int). The delegate type
		/// takes the JNI environment, the this reference and both ints, and returns a bool.
		/// </summary>
		static Delegate GetMovePicture_IIHandler ()
		{
			if (cb_MovePicture_II == null)
				cb_MovePicture_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_MovePicture_II);
			return cb_MovePicture_II;
		}

		/// <summary>
		/// Forwards both ints unchanged to the managed implementation. The bool it returns becomes
		/// the Java boolean result.
		/// </summary>
		static bool n_MovePicture_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MovePicture (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='StopMoving' and count(parameter)=0]"
		[global::Android.Runtime.Register ("StopMoving", "()V", "GetStopMovingHandler")]
		protected abstract void StopMoving ();

#pragma warning disable 0169
		/// <summary>
		/// Supplies the native body for the abstract Java StopMoving, which has no arguments and no
		/// result.
		/// </summary>
		static Delegate GetStopMovingHandler ()
		{
			if (cb_StopMoving == null)
				cb_StopMoving = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopMoving);
			return cb_StopMoving;
		}

		/// <summary>
		/// Runs the subclass's StopMoving on the managed peer of the calling Java object.
		/// </summary>
		static void n_StopMoving (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopMoving ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='changeNormalSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("changeNormalSize", "()V", "GetChangeNormalSizeHandler")]
		protected abstract void ChangeNormalSize ();

#pragma warning disable 0169
		/// <summary>
		/// Supplies the native body for the abstract Java changeNormalSize.
		/// </summary>
		static Delegate GetChangeNormalSizeHandler ()
		{
			if (cb_changeNormalSize == null)
				cb_changeNormalSize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ChangeNormalSize);
			return cb_changeNormalSize;
		}

		/// <summary>
		/// Resolves the peer without taking the Java reference and calls its ChangeNormalSize
		/// implementation.
		/// </summary>
		static void n_ChangeNormalSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeNormalSize ();
		}

		/// <summary>
		/// Used only when a managed subclass overrides DoScaleAnim, so that Java calls of
		/// doScaleAnim reach the override.
		/// </summary>
		static Delegate GetDoScaleAnimHandler ()
		{
			if (cb_doScaleAnim == null)
				cb_doScaleAnim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoScaleAnim);
			return cb_doScaleAnim;
		}

		/// <summary>
		/// Java entry point for an overridden doScaleAnim.
		/// </summary>
		static void n_DoScaleAnim (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoScaleAnim ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call path of doScaleAnim.
		/// </summary>
		static IntPtr id_doScaleAnim;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='doScaleAnim' and count(parameter)=0]"
		[global::Android.Runtime.Register ("doScaleAnim", "()V", "GetDoScaleAnimHandler")]
		public virtual unsafe void DoScaleAnim ()
		{
			// Virtual call for the exact type. For a managed subclass, a nonvirtual call runs
			// BaseP2PView's Java body, so base.DoScaleAnim() inside an override does not call back
			// into itself.
			if (id_doScaleAnim == IntPtr.Zero)
				id_doScaleAnim = JNIEnv.GetMethodID (class_ref, "doScaleAnim", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doScaleAnim);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doScaleAnim", "()V"));
		}

		/// <summary>
		/// Callback delegate for setScreen_H, used only for managed overrides.
		/// </summary>
		static Delegate cb_setScreen_H_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for n_SetScreen_H_I; its delegate type adds the single int
		/// argument to the environment and this pointers.
		/// </summary>
		static Delegate GetSetScreen_H_IHandler ()
		{
			if (cb_setScreen_H_I == null)
				cb_setScreen_H_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScreen_H_I);
			return cb_setScreen_H_I;
		}

		/// <summary>
		/// Passes the int from Java unchanged to the managed SetScreen_H.
		/// </summary>
		static void n_SetScreen_H_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScreen_H (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setScreen_H(int).
		/// </summary>
		static IntPtr id_setScreen_H_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='setScreen_H' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setScreen_H", "(I)V", "GetSetScreen_H_IHandler")]
		public virtual unsafe void SetScreen_H (int p0)
		{
			// The int goes into a one-slot stack JValue block, then the usual threshold check
			// picks a virtual or a nonvirtual call.
			if (id_setScreen_H_I == IntPtr.Zero)
				id_setScreen_H_I = JNIEnv.GetMethodID (class_ref, "setScreen_H", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScreen_H_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreen_H", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setScreen_W, used only for managed overrides.
		/// </summary>
		static Delegate cb_setScreen_W_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate for n_SetScreen_W_I on first use.
		/// </summary>
		static Delegate GetSetScreen_W_IHandler ()
		{
			if (cb_setScreen_W_I == null)
				cb_setScreen_W_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScreen_W_I);
			return cb_setScreen_W_I;
		}

		/// <summary>
		/// Java entry point for an overridden setScreen_W.
		/// </summary>
		static void n_SetScreen_W_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScreen_W (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setScreen_W(int).
		/// </summary>
		static IntPtr id_setScreen_W_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='setScreen_W' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setScreen_W", "(I)V", "GetSetScreen_W_IHandler")]
		public virtual unsafe void SetScreen_W (int p0)
		{
			// Same call shape as SetScreen_H: one int in a stack argument block, with virtual or
			// nonvirtual dispatch by runtime type.
			if (id_setScreen_W_I == IntPtr.Zero)
				id_setScreen_W_I = JNIEnv.GetMethodID (class_ref, "setScreen_W", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScreen_W_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreen_W", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setSurfaceListner, used only for managed overrides.
		/// </summary>
		static Delegate cb_setSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapped delegate whose third pointer argument carries the listener's
		/// Java reference.
		/// </summary>
		static Delegate GetSetSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_Handler ()
		{
			if (cb_setSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_ == null)
				cb_setSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_);
			return cb_setSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_;
		}

		/// <summary>
		/// Both references belong to the Java caller, so both are resolved with DoNotTransfer. A
		/// listener implemented in Java with no managed peer comes back as an
		/// ISurfaceListnerInvoker, the type named in the interface's Register attribute.
		/// </summary>
		static void n_SetSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.P2p.Core.BaseP2PView.ISurfaceListner p0 = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView.ISurfaceListner> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSurfaceListner (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setSurfaceListner. This call runs the Java method, whereas the
		/// Surfacelistner property writes the field directly.
		/// </summary>
		static IntPtr id_setSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='setSurfaceListner' and count(parameter)=1 and parameter[1][@type='com.p2p.core.BaseP2PView.SurfaceListner']]"
		[global::Android.Runtime.Register ("setSurfaceListner", "(Lcom/p2p/core/BaseP2PView$SurfaceListner;)V", "GetSetSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_Handler")]
		public virtual unsafe void SetSurfaceListner (Com.P2p.Core.BaseP2PView.ISurfaceListner p0)
		{
			// JValue(p0) passes the listener's Java handle. A managed implementation of
			// ISurfaceListner therefore needs a Java peer, for example by deriving from
			// Java.Lang.Object.
			if (id_setSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_ == IntPtr.Zero)
				id_setSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_ = JNIEnv.GetMethodID (class_ref, "setSurfaceListner", "(Lcom/p2p/core/BaseP2PView$SurfaceListner;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSurfaceListner_Lcom_p2p_core_BaseP2PView_SurfaceListner_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSurfaceListner", "(Lcom/p2p/core/BaseP2PView$SurfaceListner;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegates for the abstract setVideoScale and for setmActivity.
		/// </summary>
		static Delegate cb_setVideoScale_IIF;
		static Delegate cb_setmActivity_Landroid_app_Activity_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='setVideoScale' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("setVideoScale", "(IIF)V", "GetSetVideoScale_IIFHandler")]
		protected abstract void SetVideoScale (int p0, int p1, float p2);

#pragma warning disable 0169
		/// <summary>
		/// Supplies the native body for the abstract Java setVideoScale(int, int, float), with a
		/// delegate type that matches those three arguments.
		/// </summary>
		static Delegate GetSetVideoScale_IIFHandler ()
		{
			if (cb_setVideoScale_IIF == null)
				cb_setVideoScale_IIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, float>) n_SetVideoScale_IIF);
			return cb_setVideoScale_IIF;
		}

		/// <summary>
		/// Forwards the two ints and the float unchanged to the managed implementation.
		/// </summary>
		static void n_SetVideoScale_IIF (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoScale (p0, p1, p2);
		}

		/// <summary>
		/// Used only when a managed subclass overrides SetmActivity.
		/// </summary>
		static Delegate GetSetmActivity_Landroid_app_Activity_Handler ()
		{
			if (cb_setmActivity_Landroid_app_Activity_ == null)
				cb_setmActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetmActivity_Landroid_app_Activity_);
			return cb_setmActivity_Landroid_app_Activity_;
		}

		/// <summary>
		/// Resolves the Activity argument from its borrowed Java reference before calling the
		/// managed override.
		/// </summary>
		static void n_SetmActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.P2p.Core.BaseP2PView __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetmActivity (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setmActivity(Activity).
		/// </summary>
		static IntPtr id_setmActivity_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView']/method[@name='setmActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("setmActivity", "(Landroid/app/Activity;)V", "GetSetmActivity_Landroid_app_Activity_Handler")]
		public virtual unsafe void SetmActivity (global::Android.App.Activity p0)
		{
			// The Activity's Java handle goes into a stack argument slot, then the call is virtual
			// for the exact type and nonvirtual for managed subclasses.
			if (id_setmActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_setmActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setmActivity", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setmActivity_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setmActivity", "(Landroid/app/Activity;)V"), __args);
		}

		/// <summary>
		/// Wraps the nested Java enum. The only constructor is internal and adopts an existing
		/// reference, so instances come from Java: the static constants, ValueOf, Values or the
		/// Mode field.
		/// </summary>
		[global::Android.Runtime.Register ("com/p2p/core/BaseP2PView$MODE", DoNotGenerateAcw=true)]
		public sealed class MODE : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID of the DRAG constant, cached after the first read.
			/// </summary>
			static IntPtr DRAG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.MODE']/field[@name='DRAG']"
			[global::Android.Runtime.Register ("DRAG")]
			public static global::Com.P2p.Core.BaseP2PView.MODE Drag {
				// Each read fetches the static field again and wraps it. No managed copy of the
				// constant is kept here.
				get {
					if (DRAG_jfieldId == IntPtr.Zero)
						DRAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DRAG", "Lcom/p2p/core/BaseP2PView$MODE;");
					return global::Java.Lang.Object.GetObject<Com.P2p.Core.BaseP2PView.MODE> (JNIEnv.GetStaticObjectField (class_ref, DRAG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of the NONE constant.
			/// </summary>
			static IntPtr NONE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.MODE']/field[@name='NONE']"
			[global::Android.Runtime.Register ("NONE")]
			public static global::Com.P2p.Core.BaseP2PView.MODE None {
				// Reads NONE from the enum class on every access and wraps the returned local
				// reference.
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/p2p/core/BaseP2PView$MODE;");
					return global::Java.Lang.Object.GetObject<Com.P2p.Core.BaseP2PView.MODE> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of the ZOOM constant.
			/// </summary>
			static IntPtr ZOOM_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.MODE']/field[@name='ZOOM']"
			[global::Android.Runtime.Register ("ZOOM")]
			public static global::Com.P2p.Core.BaseP2PView.MODE Zoom {
				// Reads ZOOM from the enum class on every access.
				get {
					if (ZOOM_jfieldId == IntPtr.Zero)
						ZOOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZOOM", "Lcom/p2p/core/BaseP2PView$MODE;");
					return global::Java.Lang.Object.GetObject<Com.P2p.Core.BaseP2PView.MODE> (JNIEnv.GetStaticObjectField (class_ref, ZOOM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The enum's own class handle cache, hiding the base class field of the same name.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// Resolves the nested class by its binary name, with $ separating outer and inner, and
			/// caches the global reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/p2p/core/BaseP2PView$MODE", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (MODE); }
			}

			/// <summary>
			/// Adopts a Java enum reference under the given ownership; it is used when Java hands
			/// back a constant.
			/// </summary>
			internal MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method IDs for valueOf and values, each cached on first use.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.MODE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/p2p/core/BaseP2PView$MODE;", "")]
			public static unsafe global::Com.P2p.Core.BaseP2PView.MODE ValueOf (string p0)
			{
				// ValueOf("ZOOM") returns the same Java constant as Zoom. A name that matches no
				// constant makes Java's Enum.valueOf throw, and the finally block still deletes
				// the temporary string reference.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/p2p/core/BaseP2PView$MODE;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned constant arrives as a local reference and is handed to
					// GetObject with TransferLocalRef.
					global::Com.P2p.Core.BaseP2PView.MODE __ret = global::Java.Lang.Object.GetObject<Com.P2p.Core.BaseP2PView.MODE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.MODE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/p2p/core/BaseP2PView$MODE;", "")]
			public static unsafe global::Com.P2p.Core.BaseP2PView.MODE[] Values ()
			{
				// Java's values() returns a new array each time. GetArray copies its elements into
				// a managed MODE[] and, with TransferLocalRef, releases the Java array reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/p2p/core/BaseP2PView$MODE;");
				return (global::Com.P2p.Core.BaseP2PView.MODE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.P2p.Core.BaseP2PView.MODE));
			}
		}

		/// <summary>
		/// Java inner class of BaseP2PView that extends AsyncTask. Being non-static, its Java
		/// constructor takes the enclosing BaseP2PView as a hidden first argument, which is the
		/// __self parameter below.
		/// </summary>
		[global::Android.Runtime.Register ("com/p2p/core/BaseP2PView$MyAsyncTask", DoNotGenerateAcw=true)]
		public class MyAsyncTask : global::Android.OS.AsyncTask {
			/// <summary>
			/// Class handle cache for the nested task class.
			/// </summary>
			internal static new IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/p2p/core/BaseP2PView$MyAsyncTask", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MyAsyncTask); }
			}

			/// <summary>
			/// Wraps an existing Java task object without running a Java constructor.
			/// </summary>
			protected MyAsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for (BaseP2PView, int, int, int), cached after the first lookup.
			/// </summary>
			static IntPtr id_ctor_Lcom_p2p_core_BaseP2PView_III;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.MyAsyncTask']/constructor[@name='BaseP2PView.MyAsyncTask' and count(parameter)=4 and parameter[1][@type='com.p2p.core.BaseP2PView'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register (".ctor", "(Lcom/p2p/core/BaseP2PView;III)V", "")]
			public unsafe MyAsyncTask (global::Com.P2p.Core.BaseP2PView __self, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the runtime already bound this peer to a Java object created
				// from Java.
				if (Handle != IntPtr.Zero)
					return;

				// Four stack slots: the enclosing view first, then the three ints, matching the
				// JNI signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// For a managed subclass, the outer-class part of the signature comes from the JNI
				// name of the subclass's declaring type. A subclass nested in a type registered as
				// com/x/Outer gives "(Lcom/x/Outer;III)V", so a subclass must be nested in a type
				// whose Java name is the outer parameter type its Java wrapper expects.
				if (GetType () != typeof (MyAsyncTask)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";III)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";III)V", __args);
					return;
				}

				// Path for the bound class itself, with the fixed outer type
				// com/p2p/core/BaseP2PView in the signature.
				if (id_ctor_Lcom_p2p_core_BaseP2PView_III == IntPtr.Zero)
					id_ctor_Lcom_p2p_core_BaseP2PView_III = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/p2p/core/BaseP2PView;III)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_p2p_core_BaseP2PView_III, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_p2p_core_BaseP2PView_III, __args);
			}

			/// <summary>
			/// Callback delegate for the Object[] form of doInBackground.
			/// </summary>
			static Delegate cb_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Used when a managed subclass overrides the Object[] form; its delegate returns the
			/// result as a JNI reference.
			/// </summary>
			static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Object_ == null)
					cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
				return cb_doInBackground_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// GetArray copies the Java varargs array into a managed array without taking
			/// ownership. After the override runs, CopyArray writes any managed changes back into
			/// the Java array. The result goes back to Java as a new local reference.
			/// </summary>
			static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.P2p.Core.BaseP2PView.MyAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView.MyAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				global::Java.Lang.Object __ret = __this.DoInBackground (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the Object[] form, matching AsyncTask's erased signature.
			/// </summary>
			static IntPtr id_doInBackground_arrayLjava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.MyAsyncTask']/method[@name='doInBackground' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
			[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
			protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
			{
				if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
				// NewArray copies p0 into a new Java array held as a local reference. After the
				// call, the finally block copies Java-side changes back into p0 and deletes that
				// reference, but only when p0 is not null.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Java.Lang.Object __ret;
					// Virtual call for the exact type. For a managed subclass, a nonvirtual call
					// runs this class's Java body, so base.DoInBackground from an override does
					// not loop.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_doInBackground_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Callback delegate for the Void[] form of doInBackground, which is separate from the
			/// Object[] form.
			/// </summary>
			static Delegate cb_doInBackground_arrayLjava_lang_Void_;
#pragma warning disable 0169
			/// <summary>
			/// Used when a managed subclass overrides the Void[] form; the delegate type matches
			/// Java's ([Ljava/lang/Void;)Ljava/lang/Void; signature.
			/// </summary>
			static Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Void_ == null)
					cb_doInBackground_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Void_);
				return cb_doInBackground_arrayLjava_lang_Void_;
			}

			/// <summary>
			/// Mirrors the Object[] callback: copy in, call the override, copy the array back, and
			/// return a new local reference to the result.
			/// </summary>
			static IntPtr n_DoInBackground_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.P2p.Core.BaseP2PView.MyAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView.MyAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Void[] p0 = (global::Java.Lang.Void[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
				global::Java.Lang.Void __ret = __this.DoInBackground (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Java's typed doInBackground(Void...), resolved separately from the
			/// Object[] form.
			/// </summary>
			static IntPtr id_doInBackground_arrayLjava_lang_Void_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.MyAsyncTask']/method[@name='doInBackground' and count(parameter)=1 and parameter[1][@type='java.lang.Void...']]"
			[Register ("doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
			protected virtual unsafe global::Java.Lang.Void DoInBackground (params global::Java.Lang.Void[] p0)
			{
				if (id_doInBackground_arrayLjava_lang_Void_ == IntPtr.Zero)
					id_doInBackground_arrayLjava_lang_Void_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;");
				// Marshals p0 into a temporary Java Void array, calls the typed method and copies
				// the array back when p0 is not null.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Java.Lang.Void __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (JNIEnv.CallObjectMethod  (Handle, id_doInBackground_arrayLjava_lang_Void_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Callback delegate for onProgressUpdate with Integer varargs.
			/// </summary>
			static Delegate cb_onProgressUpdate_arrayLjava_lang_Integer_;
#pragma warning disable 0169
			/// <summary>
			/// Used when a managed subclass overrides OnProgressUpdate; Java's call then lands in
			/// n_OnProgressUpdate_arrayLjava_lang_Integer_.
			/// </summary>
			static Delegate GetOnProgressUpdate_arrayLjava_lang_Integer_Handler ()
			{
				if (cb_onProgressUpdate_arrayLjava_lang_Integer_ == null)
					cb_onProgressUpdate_arrayLjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgressUpdate_arrayLjava_lang_Integer_);
				return cb_onProgressUpdate_arrayLjava_lang_Integer_;
			}

			/// <summary>
			/// Copies the Java Integer array into managed wrappers, runs the override, then writes
			/// the elements back into the Java array. There is no result to return.
			/// </summary>
			static void n_OnProgressUpdate_arrayLjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.P2p.Core.BaseP2PView.MyAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView.MyAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Integer[] p0 = (global::Java.Lang.Integer[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Integer));
				__this.OnProgressUpdate (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of onProgressUpdate(Integer...).
			/// </summary>
			static IntPtr id_onProgressUpdate_arrayLjava_lang_Integer_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.MyAsyncTask']/method[@name='onProgressUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.Integer...']]"
			[Register ("onProgressUpdate", "([Ljava/lang/Integer;)V", "GetOnProgressUpdate_arrayLjava_lang_Integer_Handler")]
			protected virtual unsafe void OnProgressUpdate (params global::Java.Lang.Integer[] p0)
			{
				if (id_onProgressUpdate_arrayLjava_lang_Integer_ == IntPtr.Zero)
					id_onProgressUpdate_arrayLjava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "onProgressUpdate", "([Ljava/lang/Integer;)V");
				// The managed Integer array becomes a temporary Java array, and its local
				// reference is released in finally after the values are copied back.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onProgressUpdate_arrayLjava_lang_Integer_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProgressUpdate", "([Ljava/lang/Integer;)V"), __args);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Callback delegate for setLTRB, used only for managed overrides.
			/// </summary>
			static Delegate cb_setLTRB_IIII;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate, whose type carries the four int arguments after the
			/// environment and this pointers.
			/// </summary>
			static Delegate GetSetLTRB_IIIIHandler ()
			{
				if (cb_setLTRB_IIII == null)
					cb_setLTRB_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_SetLTRB_IIII);
				return cb_setLTRB_IIII;
			}

			/// <summary>
			/// Forwards the four ints in order to the managed SetLTRB.
			/// </summary>
			static void n_SetLTRB_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
			{
				global::Com.P2p.Core.BaseP2PView.MyAsyncTask __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView.MyAsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetLTRB (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setLTRB(int, int, int, int).
			/// </summary>
			static IntPtr id_setLTRB_IIII;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.MyAsyncTask']/method[@name='setLTRB' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("setLTRB", "(IIII)V", "GetSetLTRB_IIIIHandler")]
			public virtual unsafe void SetLTRB (int p0, int p1, int p2, int p3)
			{
				if (id_setLTRB_IIII == IntPtr.Zero)
					id_setLTRB_IIII = JNIEnv.GetMethodID (class_ref, "setLTRB", "(IIII)V");
				// The four ints are packed into stack slots in parameter order. The call is
				// virtual for the exact type and nonvirtual for managed subclasses.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLTRB_IIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLTRB", "(IIII)V"), __args);
			}
		}

		/// <summary>
		/// Wrapper used when a Java object implementing SurfaceListner has no managed peer. Calls
		/// on it go straight to the Java object's onAngleChangeListner.
		/// </summary>
		[global::Android.Runtime.Register ("com/p2p/core/BaseP2PView$SurfaceListner", DoNotGenerateAcw=true)]
		internal class ISurfaceListnerInvoker : global::Java.Lang.Object, Com.P2p.Core.BaseP2PView.ISurfaceListner {

			/// <summary>
			/// Class reference looked up once, when the type is initialised, and used by Validate
			/// for instance checks.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/p2p/core/BaseP2PView$SurfaceListner");

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual runtime class. Method
			/// IDs are resolved against it, and ThresholdClass returns it.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ISurfaceListnerInvoker); }
			}

			/// <summary>
			/// Resolves a handle to its ISurfaceListner, through GetObject, which returns an
			/// existing managed peer when the Java object has one.
			/// </summary>
			public static Com.P2p.Core.BaseP2PView.ISurfaceListner GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.P2p.Core.BaseP2PView.ISurfaceListner> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before any wrapper state exists. A handle
			/// whose object does not implement SurfaceListner raises InvalidCastException naming
			/// both the actual and the expected Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.p2p.core.BaseP2PView.SurfaceListner"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again, then lets the base class release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which would not stay valid beyond the
			/// current native frame or thread. It is promoted to a global reference kept for the
			/// life of the wrapper, and the local one is deleted at once.
			/// </summary>
			public ISurfaceListnerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback delegate for onAngleChangeListner; the Register string on the interface
			/// method names this handler and the P2PCore assembly.
			/// </summary>
			static Delegate cb_onAngleChangeListner_F;
#pragma warning disable 0169
			/// <summary>
			/// Used when a managed class implements ISurfaceListner, so that Java calls of
			/// onAngleChangeListner on its Java peer reach the managed method.
			/// </summary>
			static Delegate GetOnAngleChangeListner_FHandler ()
			{
				if (cb_onAngleChangeListner_F == null)
					cb_onAngleChangeListner_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnAngleChangeListner_F);
				return cb_onAngleChangeListner_F;
			}

			/// <summary>
			/// Resolves the listener peer from the Java caller's reference, then passes the float
			/// unchanged to the managed implementation.
			/// </summary>
			static void n_OnAngleChangeListner_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::Com.P2p.Core.BaseP2PView.ISurfaceListner __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.BaseP2PView.ISurfaceListner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnAngleChangeListner (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field, not static, because class_ref can differ between wrapped objects and
			/// a method ID belongs to the class it was looked up on.
			/// </summary>
			IntPtr id_onAngleChangeListner_F;
			/// <summary>
			/// Always a virtual CallVoidMethod on the Java object, with no threshold check, since
			/// the invoker itself never carries managed overrides.
			/// </summary>
			public unsafe void OnAngleChangeListner (float p0)
			{
				if (id_onAngleChangeListner_F == IntPtr.Zero)
					id_onAngleChangeListner_F = JNIEnv.GetMethodID (class_ref, "onAngleChangeListner", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (  Handle, id_onAngleChangeListner_F, __args);
			}

		}

		/// <summary>
		/// The third Register argument names ISurfaceListnerInvoker as the type used to wrap Java
		/// implementations of this interface that have no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/p2p/core/BaseP2PView$SurfaceListner", "", "Com.P2p.Core.BaseP2PView/ISurfaceListnerInvoker")]
		public interface ISurfaceListner : IJavaObject {

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.p2p.core']/class[@name='BaseP2PView.SurfaceListner']/method[@name='onAngleChangeListner' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("onAngleChangeListner", "(F)V", "GetOnAngleChangeListner_FHandler:Com.P2p.Core.BaseP2PView/ISurfaceListnerInvoker, P2PCore")]
			void OnAngleChangeListner (float p0);

		}
	}
}
