/*
 * Reads timing, size, velocity and friction settings from the Java class
 * com/p2p/core/ViewConfiguration by calling it through JNI. Static properties look up a static
 * Java method ID once, keep it in a static field, and call it on the class reference that
 * class_ref fetches lazily. Instance properties call through the object's Handle, which comes
 * either from Get(Context), wrapping an object Java returns, or from the public constructor, which
 * makes a new one. Each instance getter has a handler that builds a delegate to an n_ callback, so
 * Java can call into a managed subclass override. The getter then chooses a virtual or a
 * nonvirtual Java call depending on the runtime type.
 */
using System;
using System.Runtime.CompilerServices;
using Android;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.P2p.Core
{
	/// <summary>
	/// Register ties this managed type to the Java class name. DoNotGenerateAcw means no Java
	/// wrapper class is produced for it, so the Java class of that name must already exist at run
	/// time.
	/// </summary>
	[global::Android.Runtime.Register ("com/p2p/core/ViewConfiguration", DoNotGenerateAcw=true)]
	public class ViewConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once FindClass has filled it. It stays zero until the
		/// first access of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass receives the handle field by ref. The first access performs the lookup
				// and stores the result, and later reads return the stored handle.
				return JNIEnv.FindClass ("com/p2p/core/ViewConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class this managed type is declared against. Every instance getter passes
		/// it to the nonvirtual call it uses for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance getter compares this with GetType(). An equal result means the object is
		/// exactly ViewConfiguration, and any other result means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ViewConfiguration); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists without making a new Java object. The
		/// transfer value decides whether this wrapper takes over the reference: TransferLocalRef
		/// in Get, DoNotTransfer in the n_ callbacks.
		/// </summary>
		protected ViewConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is filled only when an exact
		/// ViewConfiguration is first constructed from C#.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/constructor[@name='ViewConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ViewConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so the
			// constructor must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own registered Java type. Creation
			// therefore goes by the runtime type and the "()V" signature, not by the constructor
			// ID cached for this class.
			if (GetType () != typeof (ViewConfiguration)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object, and SetHandle takes over the
				// local reference it returns. This call then runs the Java constructor on that
				// object, so the order of the three calls matters.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For the exact type, the constructor ID is resolved once and reused for every later
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the freshly allocated object, the same final step as
			// the subclass path above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Static method ID for getDoubleTapSlop. It is zero until DoubleTapSlop is first read.
		/// </summary>
		static IntPtr id_getDoubleTapSlop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getDoubleTapSlop' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public static unsafe int DoubleTapSlop {
			// "()I" is the JNI signature of a method with no parameters returning int, which is
			// why the body uses CallStaticIntMethod.
			[Register ("getDoubleTapSlop", "()I", "GetGetDoubleTapSlopHandler")]
			get {
				// Every static getter follows the same order: resolve the ID only while its field
				// is zero, then call on class_ref. Reading class_ref also triggers the class
				// lookup on first use.
				if (id_getDoubleTapSlop == IntPtr.Zero)
					id_getDoubleTapSlop = JNIEnv.GetStaticMethodID (class_ref, "getDoubleTapSlop", "()I");
				// A static call needs no instance or Handle. The value is fetched from Java on
				// every read and nothing caches it.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getDoubleTapSlop);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getDoubleTapTimeout, set on the first read and kept for later ones.
		/// </summary>
		static IntPtr id_getDoubleTapTimeout;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getDoubleTapTimeout' and count(parameter)=0]"
		public static unsafe int DoubleTapTimeout {
			[Register ("getDoubleTapTimeout", "()I", "GetGetDoubleTapTimeoutHandler")]
			get {
				if (id_getDoubleTapTimeout == IntPtr.Zero)
					id_getDoubleTapTimeout = JNIEnv.GetStaticMethodID (class_ref, "getDoubleTapTimeout", "()I");
				// Returns the Java int unchanged. No unit conversion or scaling happens on this
				// side.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getDoubleTapTimeout);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getEdgeSlop, filled lazily like the others.
		/// </summary>
		static IntPtr id_getEdgeSlop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getEdgeSlop' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public static unsafe int EdgeSlop {
			[Register ("getEdgeSlop", "()I", "GetGetEdgeSlopHandler")]
			get {
				if (id_getEdgeSlop == IntPtr.Zero)
					id_getEdgeSlop = JNIEnv.GetStaticMethodID (class_ref, "getEdgeSlop", "()I");
				// The value is the class-wide static result, not one tied to any Context or
				// instance.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getEdgeSlop);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getFadingEdgeLength.
		/// </summary>
		static IntPtr id_getFadingEdgeLength;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getFadingEdgeLength' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public static unsafe int FadingEdgeLength {
			[Register ("getFadingEdgeLength", "()I", "GetGetFadingEdgeLengthHandler")]
			get {
				if (id_getFadingEdgeLength == IntPtr.Zero)
					id_getFadingEdgeLength = JNIEnv.GetStaticMethodID (class_ref, "getFadingEdgeLength", "()I");
				// Calls the static Java getter directly on the class reference.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getFadingEdgeLength);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getGlobalActionKeyTimeout.
		/// </summary>
		static IntPtr id_getGlobalActionKeyTimeout;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getGlobalActionKeyTimeout' and count(parameter)=0]"
		public static unsafe long GlobalActionKeyTimeout {
			// "()J" marks a Java long return, so this property is long and uses
			// CallStaticLongMethod. An int call against this ID would not match the method's
			// return type.
			[Register ("getGlobalActionKeyTimeout", "()J", "GetGetGlobalActionKeyTimeoutHandler")]
			get {
				if (id_getGlobalActionKeyTimeout == IntPtr.Zero)
					id_getGlobalActionKeyTimeout = JNIEnv.GetStaticMethodID (class_ref, "getGlobalActionKeyTimeout", "()J");
				// A Java long is 64 bits like a C# long, so the value passes through without
				// narrowing.
				long __ret = JNIEnv.CallStaticLongMethod (class_ref, id_getGlobalActionKeyTimeout);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getJumpTapTimeout.
		/// </summary>
		static IntPtr id_getJumpTapTimeout;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getJumpTapTimeout' and count(parameter)=0]"
		public static unsafe int JumpTapTimeout {
			[Register ("getJumpTapTimeout", "()I", "GetGetJumpTapTimeoutHandler")]
			get {
				if (id_getJumpTapTimeout == IntPtr.Zero)
					id_getJumpTapTimeout = JNIEnv.GetStaticMethodID (class_ref, "getJumpTapTimeout", "()I");
				// Plain int result from the static Java method, read fresh on each access.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getJumpTapTimeout);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getLongPressTimeout.
		/// </summary>
		static IntPtr id_getLongPressTimeout;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getLongPressTimeout' and count(parameter)=0]"
		public static unsafe int LongPressTimeout {
			[Register ("getLongPressTimeout", "()I", "GetGetLongPressTimeoutHandler")]
			get {
				if (id_getLongPressTimeout == IntPtr.Zero)
					id_getLongPressTimeout = JNIEnv.GetStaticMethodID (class_ref, "getLongPressTimeout", "()I");
				// Same lazy-ID-then-call path as the other static int getters.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getLongPressTimeout);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getMaximumDrawingCacheSize.
		/// </summary>
		static IntPtr id_getMaximumDrawingCacheSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getMaximumDrawingCacheSize' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public static unsafe int MaximumDrawingCacheSize {
			[Register ("getMaximumDrawingCacheSize", "()I", "GetGetMaximumDrawingCacheSizeHandler")]
			get {
				if (id_getMaximumDrawingCacheSize == IntPtr.Zero)
					id_getMaximumDrawingCacheSize = JNIEnv.GetStaticMethodID (class_ref, "getMaximumDrawingCacheSize", "()I");
				// Static int call. The value is not tied to any display or instance, unlike
				// ScaledMaximumDrawingCacheSize further down.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getMaximumDrawingCacheSize);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getMaximumFlingVelocity.
		/// </summary>
		static IntPtr id_getMaximumFlingVelocity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getMaximumFlingVelocity' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public static unsafe int MaximumFlingVelocity {
			[Register ("getMaximumFlingVelocity", "()I", "GetGetMaximumFlingVelocityHandler")]
			get {
				if (id_getMaximumFlingVelocity == IntPtr.Zero)
					id_getMaximumFlingVelocity = JNIEnv.GetStaticMethodID (class_ref, "getMaximumFlingVelocity", "()I");
				// Reads the class-wide static value, not the per-instance one that
				// ScaledMaximumFlingVelocity returns.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getMaximumFlingVelocity);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getMinimumFlingVelocity.
		/// </summary>
		static IntPtr id_getMinimumFlingVelocity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getMinimumFlingVelocity' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public static unsafe int MinimumFlingVelocity {
			[Register ("getMinimumFlingVelocity", "()I", "GetGetMinimumFlingVelocityHandler")]
			get {
				if (id_getMinimumFlingVelocity == IntPtr.Zero)
					id_getMinimumFlingVelocity = JNIEnv.GetStaticMethodID (class_ref, "getMinimumFlingVelocity", "()I");
				// Static counterpart of ScaledMinimumFlingVelocity. It calls on class_ref rather
				// than on a Handle.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getMinimumFlingVelocity);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getPressedStateDuration.
		/// </summary>
		static IntPtr id_getPressedStateDuration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getPressedStateDuration' and count(parameter)=0]"
		public static unsafe int PressedStateDuration {
			[Register ("getPressedStateDuration", "()I", "GetGetPressedStateDurationHandler")]
			get {
				if (id_getPressedStateDuration == IntPtr.Zero)
					id_getPressedStateDuration = JNIEnv.GetStaticMethodID (class_ref, "getPressedStateDuration", "()I");
				// Int result passed straight through from Java.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getPressedStateDuration);
				return __ret;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getScaledDoubleTapSlop. The handler below builds it once and
		/// reuses it.
		/// </summary>
		static Delegate cb_getScaledDoubleTapSlop;
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for getScaledDoubleTapSlop, resolved against class_ref and shared by
		/// all instances.
		/// </summary>
		static IntPtr id_getScaledDoubleTapSlop;
		/// <summary>
		/// The third argument of the getter's Register attribute names this method. That link lets
		/// a managed subclass's override be bound to the Java method.
		/// </summary>
		static Delegate GetGetScaledDoubleTapSlopHandler ()
		{
			if (cb_getScaledDoubleTapSlop == null)
				cb_getScaledDoubleTapSlop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledDoubleTapSlop);
			return cb_getScaledDoubleTapSlop;
		}

		/// <summary>
		/// Runs when Java calls getScaledDoubleTapSlop and that call is bound to managed code.
		/// jnienv and native__this come from the Java caller.
		/// </summary>
		static int n_GetScaledDoubleTapSlop (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller, and this wrapper must
			// not release it.
			var __this = global::Java.Lang.Object.GetObject<ViewConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property means a managed override, if present, supplies
			// the value returned to Java.
			return __this.ScaledDoubleTapSlop;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScaledDoubleTapSlop' and count(parameter)=0]"
		public virtual unsafe int ScaledDoubleTapSlop {
			[Register ("getScaledDoubleTapSlop", "()I", "GetGetScaledDoubleTapSlopHandler")]
			get {
				// Resolved once per process, not per object, because the ID is looked up on
				// class_ref.
				if (id_getScaledDoubleTapSlop == IntPtr.Zero)
					id_getScaledDoubleTapSlop = JNIEnv.GetMethodID (class_ref, "getScaledDoubleTapSlop", "()I");
				// An exact ViewConfiguration uses a normal virtual call. A subclass's virtual Java
				// call would reach its Java override, which calls back through
				// n_GetScaledDoubleTapSlop into the managed override, so a base call from that
				// override would recurse. The nonvirtual call on ThresholdClass runs this class's
				// Java method instead, looking up its ID on each such call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScaledDoubleTapSlop);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass , "getScaledDoubleTapSlop", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getScaledEdgeSlop, created on first request by the handler.
		/// </summary>
		static Delegate cb_getScaledEdgeSlop;
#pragma warning restore 0169

		static IntPtr id_getScaledEdgeSlop;
		/// <summary>
		/// Found by name through the getter's Register attribute when a subclass override is bound.
		/// </summary>
		static Delegate GetGetScaledEdgeSlopHandler ()
		{
			if (cb_getScaledEdgeSlop == null)
				cb_getScaledEdgeSlop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledEdgeSlop);
			return cb_getScaledEdgeSlop;
		}

		/// <summary>
		/// Java-to-managed entry for getScaledEdgeSlop. It fetches the wrapper for native__this and
		/// reads the virtual property.
		/// </summary>
		static int n_GetScaledEdgeSlop (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<ViewConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledEdgeSlop;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScaledEdgeSlop' and count(parameter)=0]"
		public virtual unsafe int ScaledEdgeSlop {
			[Register ("getScaledEdgeSlop", "()I", "GetGetScaledEdgeSlopHandler")]
			get {
				// Cached instance method ID shared by every ViewConfiguration wrapper.
				if (id_getScaledEdgeSlop == IntPtr.Zero)
					id_getScaledEdgeSlop = JNIEnv.GetMethodID (class_ref, "getScaledEdgeSlop", "()I");
				// Same split as the other instance getters: a virtual call for the exact type, and
				// a nonvirtual call on ThresholdClass for subclasses to avoid looping back into a
				// managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScaledEdgeSlop);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass , "getScaledEdgeSlop", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getScaledFadingEdgeLength.
		/// </summary>
		static Delegate cb_getScaledFadingEdgeLength;
#pragma warning restore 0169

		static IntPtr id_getScaledFadingEdgeLength;
		/// <summary>
		/// Creates the delegate on the first call only, then returns the same instance every time.
		/// </summary>
		static Delegate GetGetScaledFadingEdgeLengthHandler ()
		{
			if (cb_getScaledFadingEdgeLength == null)
				cb_getScaledFadingEdgeLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledFadingEdgeLength);
			return cb_getScaledFadingEdgeLength;
		}

		/// <summary>
		/// Java-to-managed entry that returns the managed ScaledFadingEdgeLength.
		/// </summary>
		static int n_GetScaledFadingEdgeLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledFadingEdgeLength;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScaledFadingEdgeLength' and count(parameter)=0]"
		public virtual unsafe int ScaledFadingEdgeLength {
			[Register ("getScaledFadingEdgeLength", "()I", "GetGetScaledFadingEdgeLengthHandler")]
			get {
				// The instance method ID is resolved once and reused across objects.
				if (id_getScaledFadingEdgeLength == IntPtr.Zero)
					id_getScaledFadingEdgeLength = JNIEnv.GetMethodID (class_ref, "getScaledFadingEdgeLength", "()I");
				// The result depends on the Java object behind Handle, so an instance must already
				// be attached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScaledFadingEdgeLength);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass , "getScaledFadingEdgeLength", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getScaledMaximumDrawingCacheSize.
		/// </summary>
		static Delegate cb_getScaledMaximumDrawingCacheSize;
#pragma warning restore 0169

		static IntPtr id_getScaledMaximumDrawingCacheSize;
		static Delegate GetGetScaledMaximumDrawingCacheSizeHandler ()
		{
			// Built lazily so that the delegate exists only once an override needs it.
			if (cb_getScaledMaximumDrawingCacheSize == null)
				cb_getScaledMaximumDrawingCacheSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledMaximumDrawingCacheSize);
			return cb_getScaledMaximumDrawingCacheSize;
		}

		/// <summary>
		/// Called from Java with the caller's reference. It returns the managed property's value.
		/// </summary>
		static int n_GetScaledMaximumDrawingCacheSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledMaximumDrawingCacheSize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScaledMaximumDrawingCacheSize' and count(parameter)=0]"
		public virtual unsafe int ScaledMaximumDrawingCacheSize {
			[Register ("getScaledMaximumDrawingCacheSize", "()I", "GetGetScaledMaximumDrawingCacheSizeHandler")]
			get {
				// Cached method ID for the instance getter.
				if (id_getScaledMaximumDrawingCacheSize == IntPtr.Zero)
					id_getScaledMaximumDrawingCacheSize = JNIEnv.GetMethodID (class_ref, "getScaledMaximumDrawingCacheSize", "()I");
				// Exact type uses a virtual call; subclasses use the nonvirtual base call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScaledMaximumDrawingCacheSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass , "getScaledMaximumDrawingCacheSize", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getScaledMaximumFlingVelocity.
		/// </summary>
		static Delegate cb_getScaledMaximumFlingVelocity;
#pragma warning restore 0169

		static IntPtr id_getScaledMaximumFlingVelocity;
		static Delegate GetGetScaledMaximumFlingVelocityHandler ()
		{
			// One delegate per process, kept in the static field above.
			if (cb_getScaledMaximumFlingVelocity == null)
				cb_getScaledMaximumFlingVelocity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledMaximumFlingVelocity);
			return cb_getScaledMaximumFlingVelocity;
		}

		static int n_GetScaledMaximumFlingVelocity (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper for native__this is looked up without taking ownership of the reference.
			var __this = global::Java.Lang.Object.GetObject<ViewConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledMaximumFlingVelocity;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScaledMaximumFlingVelocity' and count(parameter)=0]"
		public virtual unsafe int ScaledMaximumFlingVelocity {
			[Register ("getScaledMaximumFlingVelocity", "()I", "GetGetScaledMaximumFlingVelocityHandler")]
			get {
				// Instance method ID, resolved against this class rather than the runtime class.
				if (id_getScaledMaximumFlingVelocity == IntPtr.Zero)
					id_getScaledMaximumFlingVelocity = JNIEnv.GetMethodID (class_ref, "getScaledMaximumFlingVelocity", "()I");
				// A subclass gets the Java base implementation through CallNonvirtualIntMethod.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScaledMaximumFlingVelocity);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass , "getScaledMaximumFlingVelocity", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getScaledMinimumFlingVelocity.
		/// </summary>
		static Delegate cb_getScaledMinimumFlingVelocity;
#pragma warning restore 0169

		static IntPtr id_getScaledMinimumFlingVelocity;
		static Delegate GetGetScaledMinimumFlingVelocityHandler ()
		{
			if (cb_getScaledMinimumFlingVelocity == null)
				cb_getScaledMinimumFlingVelocity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledMinimumFlingVelocity);
			return cb_getScaledMinimumFlingVelocity;
		}

		/// <summary>
		/// Entry from Java for the getScaledMinimumFlingVelocity override.
		/// </summary>
		static int n_GetScaledMinimumFlingVelocity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledMinimumFlingVelocity;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScaledMinimumFlingVelocity' and count(parameter)=0]"
		public virtual unsafe int ScaledMinimumFlingVelocity {
			[Register ("getScaledMinimumFlingVelocity", "()I", "GetGetScaledMinimumFlingVelocityHandler")]
			get {
				if (id_getScaledMinimumFlingVelocity == IntPtr.Zero)
					id_getScaledMinimumFlingVelocity = JNIEnv.GetMethodID (class_ref, "getScaledMinimumFlingVelocity", "()I");
				// Picks the call kind by comparing the runtime type with ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScaledMinimumFlingVelocity);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass , "getScaledMinimumFlingVelocity", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getScaledPagingTouchSlop.
		/// </summary>
		static Delegate cb_getScaledPagingTouchSlop;
#pragma warning restore 0169

		static IntPtr id_getScaledPagingTouchSlop;
		static Delegate GetGetScaledPagingTouchSlopHandler ()
		{
			if (cb_getScaledPagingTouchSlop == null)
				cb_getScaledPagingTouchSlop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledPagingTouchSlop);
			return cb_getScaledPagingTouchSlop;
		}

		/// <summary>
		/// Returns the managed property value to the Java caller.
		/// </summary>
		static int n_GetScaledPagingTouchSlop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledPagingTouchSlop;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScaledPagingTouchSlop' and count(parameter)=0]"
		public virtual unsafe int ScaledPagingTouchSlop {
			[Register ("getScaledPagingTouchSlop", "()I", "GetGetScaledPagingTouchSlopHandler")]
			get {
				if (id_getScaledPagingTouchSlop == IntPtr.Zero)
					id_getScaledPagingTouchSlop = JNIEnv.GetMethodID (class_ref, "getScaledPagingTouchSlop", "()I");
				// Virtual call for the exact class, nonvirtual call for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScaledPagingTouchSlop);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass , "getScaledPagingTouchSlop", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getScaledScrollBarSize.
		/// </summary>
		static Delegate cb_getScaledScrollBarSize;
#pragma warning restore 0169

		static IntPtr id_getScaledScrollBarSize;
		static Delegate GetGetScaledScrollBarSizeHandler ()
		{
			if (cb_getScaledScrollBarSize == null)
				cb_getScaledScrollBarSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledScrollBarSize);
			return cb_getScaledScrollBarSize;
		}

		/// <summary>
		/// The Java reference stays owned by the caller; only the managed property is read.
		/// </summary>
		static int n_GetScaledScrollBarSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledScrollBarSize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScaledScrollBarSize' and count(parameter)=0]"
		public virtual unsafe int ScaledScrollBarSize {
			[Register ("getScaledScrollBarSize", "()I", "GetGetScaledScrollBarSizeHandler")]
			get {
				if (id_getScaledScrollBarSize == IntPtr.Zero)
					id_getScaledScrollBarSize = JNIEnv.GetMethodID (class_ref, "getScaledScrollBarSize", "()I");
				// Instance counterpart of the static ScrollBarSize, read through this object's
				// Handle.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScaledScrollBarSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass , "getScaledScrollBarSize", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getScaledTouchSlop.
		/// </summary>
		static Delegate cb_getScaledTouchSlop;
#pragma warning restore 0169

		static IntPtr id_getScaledTouchSlop;
		static Delegate GetGetScaledTouchSlopHandler ()
		{
			if (cb_getScaledTouchSlop == null)
				cb_getScaledTouchSlop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledTouchSlop);
			return cb_getScaledTouchSlop;
		}

		/// <summary>
		/// Bridges a Java call into the managed ScaledTouchSlop, including any override.
		/// </summary>
		static int n_GetScaledTouchSlop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledTouchSlop;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScaledTouchSlop' and count(parameter)=0]"
		public virtual unsafe int ScaledTouchSlop {
			[Register ("getScaledTouchSlop", "()I", "GetGetScaledTouchSlopHandler")]
			get {
				if (id_getScaledTouchSlop == IntPtr.Zero)
					id_getScaledTouchSlop = JNIEnv.GetMethodID (class_ref, "getScaledTouchSlop", "()I");
				// Instance counterpart of the static TouchSlop, using the same virtual or
				// nonvirtual choice.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScaledTouchSlop);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass , "getScaledTouchSlop", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for getScaledWindowTouchSlop.
		/// </summary>
		static Delegate cb_getScaledWindowTouchSlop;
#pragma warning restore 0169

		static IntPtr id_getScaledWindowTouchSlop;
		static Delegate GetGetScaledWindowTouchSlopHandler ()
		{
			if (cb_getScaledWindowTouchSlop == null)
				cb_getScaledWindowTouchSlop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledWindowTouchSlop);
			return cb_getScaledWindowTouchSlop;
		}

		/// <summary>
		/// Java-to-managed entry that returns ScaledWindowTouchSlop.
		/// </summary>
		static int n_GetScaledWindowTouchSlop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ViewConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledWindowTouchSlop;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScaledWindowTouchSlop' and count(parameter)=0]"
		public virtual unsafe int ScaledWindowTouchSlop {
			[Register ("getScaledWindowTouchSlop", "()I", "GetGetScaledWindowTouchSlopHandler")]
			get {
				if (id_getScaledWindowTouchSlop == IntPtr.Zero)
					id_getScaledWindowTouchSlop = JNIEnv.GetMethodID (class_ref, "getScaledWindowTouchSlop", "()I");
				// Same dispatch rule as the other instance getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getScaledWindowTouchSlop);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass , "getScaledWindowTouchSlop", "()I"));
			}
		}

		/// <summary>
		/// Static method ID for getScrollBarFadeDuration, filled on the first read.
		/// </summary>
		static IntPtr id_getScrollBarFadeDuration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScrollBarFadeDuration' and count(parameter)=0]"
		public static unsafe int ScrollBarFadeDuration {
			[Register ("getScrollBarFadeDuration", "()I", "GetGetScrollBarFadeDurationHandler")]
			get {
				if (id_getScrollBarFadeDuration == IntPtr.Zero)
					id_getScrollBarFadeDuration = JNIEnv.GetStaticMethodID (class_ref, "getScrollBarFadeDuration", "()I");
				// Static int call on class_ref; no instance is involved.
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getScrollBarFadeDuration);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getScrollBarSize.
		/// </summary>
		static IntPtr id_getScrollBarSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScrollBarSize' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public static unsafe int ScrollBarSize {
			[Register ("getScrollBarSize", "()I", "GetGetScrollBarSizeHandler")]
			get {
				if (id_getScrollBarSize == IntPtr.Zero)
					id_getScrollBarSize = JNIEnv.GetStaticMethodID (class_ref, "getScrollBarSize", "()I");
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getScrollBarSize);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getScrollDefaultDelay.
		/// </summary>
		static IntPtr id_getScrollDefaultDelay;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScrollDefaultDelay' and count(parameter)=0]"
		public static unsafe int ScrollDefaultDelay {
			[Register ("getScrollDefaultDelay", "()I", "GetGetScrollDefaultDelayHandler")]
			get {
				if (id_getScrollDefaultDelay == IntPtr.Zero)
					id_getScrollDefaultDelay = JNIEnv.GetStaticMethodID (class_ref, "getScrollDefaultDelay", "()I");
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getScrollDefaultDelay);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getScrollFriction.
		/// </summary>
		static IntPtr id_getScrollFriction;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getScrollFriction' and count(parameter)=0]"
		public static unsafe float ScrollFriction {
			// "()F" marks a Java float return, so the property is float and the body calls
			// CallStaticFloatMethod.
			[Register ("getScrollFriction", "()F", "GetGetScrollFrictionHandler")]
			get {
				if (id_getScrollFriction == IntPtr.Zero)
					id_getScrollFriction = JNIEnv.GetStaticMethodID (class_ref, "getScrollFriction", "()F");
				// A Java float is 32-bit like a C# float, so the value passes through unchanged.
				float __ret = JNIEnv.CallStaticFloatMethod (class_ref, id_getScrollFriction);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getTapTimeout.
		/// </summary>
		static IntPtr id_getTapTimeout;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getTapTimeout' and count(parameter)=0]"
		public static unsafe int TapTimeout {
			[Register ("getTapTimeout", "()I", "GetGetTapTimeoutHandler")]
			get {
				if (id_getTapTimeout == IntPtr.Zero)
					id_getTapTimeout = JNIEnv.GetStaticMethodID (class_ref, "getTapTimeout", "()I");
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getTapTimeout);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getTouchSlop.
		/// </summary>
		static IntPtr id_getTouchSlop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getTouchSlop' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public static unsafe int TouchSlop {
			[Register ("getTouchSlop", "()I", "GetGetTouchSlopHandler")]
			get {
				if (id_getTouchSlop == IntPtr.Zero)
					id_getTouchSlop = JNIEnv.GetStaticMethodID (class_ref, "getTouchSlop", "()I");
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getTouchSlop);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getWindowTouchSlop.
		/// </summary>
		static IntPtr id_getWindowTouchSlop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getWindowTouchSlop' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public static unsafe int WindowTouchSlop {
			[Register ("getWindowTouchSlop", "()I", "GetGetWindowTouchSlopHandler")]
			get {
				if (id_getWindowTouchSlop == IntPtr.Zero)
					id_getWindowTouchSlop = JNIEnv.GetStaticMethodID (class_ref, "getWindowTouchSlop", "()I");
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getWindowTouchSlop);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for getZoomControlsTimeout.
		/// </summary>
		static IntPtr id_getZoomControlsTimeout;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='getZoomControlsTimeout' and count(parameter)=0]"
		public static unsafe long ZoomControlsTimeout {
			// Another long-returning method ("()J"), read with CallStaticLongMethod like
			// GlobalActionKeyTimeout.
			[Register ("getZoomControlsTimeout", "()J", "GetGetZoomControlsTimeoutHandler")]
			get {
				if (id_getZoomControlsTimeout == IntPtr.Zero)
					id_getZoomControlsTimeout = JNIEnv.GetStaticMethodID (class_ref, "getZoomControlsTimeout", "()J");
				long __ret = JNIEnv.CallStaticLongMethod (class_ref, id_getZoomControlsTimeout);
				return __ret;
			}
		}

		/// <summary>
		/// Static method ID for get(Context). Its signature takes an android.content.Context and
		/// returns a com/p2p/core/ViewConfiguration.
		/// </summary>
		static IntPtr id_get_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core']/class[@name='ViewConfiguration']/method[@name='get' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("get", "(Landroid/content/Context;)Lcom/p2p/core/ViewConfiguration;", "")]
		public static unsafe global::Com.P2p.Core.ViewConfiguration Get (global::Android.Content.Context p0)
		{
			// Resolved on the first call and reused after that.
			if (id_get_Landroid_content_Context_ == IntPtr.Zero)
				id_get_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Landroid/content/Context;)Lcom/p2p/core/ViewConfiguration;");
			// Stack space for exactly one JValue, matching the single Context parameter.
			// stackalloc is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Java handle behind the managed Context p0.
			__args [0] = new JValue (p0);
			// The static call returns a local reference. TransferLocalRef lets GetObject take over
			// that reference and give back a managed ViewConfiguration for the Java object.
			global::Com.P2p.Core.ViewConfiguration __ret = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.ViewConfiguration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
