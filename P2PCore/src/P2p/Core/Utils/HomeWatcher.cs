/*
 * Wraps a Java HomeWatcher object so managed code can create it from an Android Context, call its
 * startWatch, stopWatch and setOnHomePressedListener methods through JNI, and receive its listener
 * callbacks as .NET events. Each wrapper method looks up a JNI method ID on first use and caches
 * it. It then calls the Java method virtually when the object is exactly this type, or
 * non-virtually on this class when a managed subclass is in use. The static n_ methods, reached
 * through their Get…Handler factories, carry calls from Java back into the managed virtual
 * methods, so overrides run. The HomePressed and HomeLongPressed events share one
 * IOnHomePressedListenerImplementor, held weakly and installed through SetOnHomePressedListener.
 * The nested InnerRecevier wraps a Java BroadcastReceiver subclass in the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.P2p.Core.Utils {
	[Register ("com/p2p/core/utils/HomeWatcher", DoNotGenerateAcw = true)]
	public class HomeWatcher : Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference; JNIEnv.FindClass fills it through the ref argument on the
		/// first read of class_ref, and later reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/utils/HomeWatcher", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and managed type this wrapper
		/// binds; the methods below compare GetType() with ThresholdType to choose between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HomeWatcher); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the given JNI reference.
		/// </summary>
		protected HomeWatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID of the Java (Context) constructor, looked up once and shared by every
		/// instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe HomeWatcher (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this wrapper is being
			// bound to it, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// One JNI argument slot for the Context, on the stack and valid only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from the subclass's own Java
			// type, found by signature, so the Java class matches the managed type; HomeWatcher's
			// cached constructor ID would build an object of the wrong class.
			if (GetType () != typeof (HomeWatcher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Only the exact HomeWatcher type reaches here, so the constructor ID is looked up on
			// class_ref once and cached.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// The handle is set before FinishCreateInstance runs the Java constructor, so any call
			// back into managed code during construction can already find this wrapper;
			// TransferLocalRef hands the new local reference to the wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static Delegate cb_setOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_Handler ()
		{
			if (cb_setOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_ == null)
				cb_setOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_);
			return cb_setOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_;
		}

		/// <summary>
		/// Entry point from Java: maps the raw this and listener handles to managed objects without
		/// taking ownership of either reference, then calls the virtual managed method so an
		/// override runs.
		/// </summary>
		static void n_SetOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.P2p.Core.Utils.HomeWatcher __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.Utils.HomeWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.P2p.Core.Utils.IOnHomePressedListener p0 = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.Utils.IOnHomePressedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnHomePressedListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_;
		[Register ("setOnHomePressedListener", "(Lcom/p2p/core/utils/OnHomePressedListener;)V", "GetSetOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_Handler")]
		public virtual unsafe void SetOnHomePressedListener (global::Com.P2p.Core.Utils.IOnHomePressedListener p0)
		{
			// The ID is looked up against HomeWatcher's class and reused for every exact-type
			// call.
			if (id_setOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_ == IntPtr.Zero)
				id_setOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_ = JNIEnv.GetMethodID (class_ref, "setOnHomePressedListener", "(Lcom/p2p/core/utils/OnHomePressedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass instance calls HomeWatcher's Java implementation non-virtually, looking
			// the ID up each time on ThresholdClass; a virtual call here would dispatch to the
			// Java subclass and loop back into the managed override that called base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnHomePressedListener_Lcom_p2p_core_utils_OnHomePressedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnHomePressedListener", "(Lcom/p2p/core/utils/OnHomePressedListener;)V"), __args);

		}

		static Delegate cb_startWatch;
#pragma warning disable 0169
		static Delegate GetStartWatchHandler ()
		{
			if (cb_startWatch == null)
				cb_startWatch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartWatch);
			return cb_startWatch;
		}

		/// <summary>
		/// Maps the Java this handle to its managed wrapper without taking ownership, then runs
		/// StartWatch, including any managed override.
		/// </summary>
		static void n_StartWatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.Utils.HomeWatcher __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.Utils.HomeWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartWatch ();
		}
#pragma warning restore 0169

		static IntPtr id_startWatch;
		[Register ("startWatch", "()V", "GetStartWatchHandler")]
		public virtual unsafe void StartWatch ()
		{
			// Same caching and dispatch as SetOnHomePressedListener, with no arguments.
			if (id_startWatch == IntPtr.Zero)
				id_startWatch = JNIEnv.GetMethodID (class_ref, "startWatch", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startWatch);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startWatch", "()V"));

		}

		static Delegate cb_stopWatch;
#pragma warning disable 0169
		static Delegate GetStopWatchHandler ()
		{
			if (cb_stopWatch == null)
				cb_stopWatch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopWatch);
			return cb_stopWatch;
		}

		static void n_StopWatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.P2p.Core.Utils.HomeWatcher __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.Utils.HomeWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopWatch ();
		}
#pragma warning restore 0169

		static IntPtr id_stopWatch;
		[Register ("stopWatch", "()V", "GetStopWatchHandler")]
		public virtual unsafe void StopWatch ()
		{
			// Same lookup and dispatch as StartWatch, for the Java stopWatch method.
			if (id_stopWatch == IntPtr.Zero)
				id_stopWatch = JNIEnv.GetMethodID (class_ref, "stopWatch", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopWatch);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopWatch", "()V"));

		}

		/// <summary>
		/// Holds the one implementor shared by both events, weakly, so both events install a single
		/// Java listener.
		/// </summary>
		WeakReference weak_implementor_SetOnHomePressedListener;

		public event EventHandler HomeLongPressed {
			// EventHelper reuses the implementor while the weak reference still yields one;
			// otherwise it makes one with __CreateIOnHomePressedListenerImplementor and passes it
			// to SetOnHomePressedListener. The handler is then appended to
			// OnHomeLongPressedHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.P2p.Core.Utils.IOnHomePressedListener, global::Com.P2p.Core.Utils.IOnHomePressedListenerImplementor>(
						ref weak_implementor_SetOnHomePressedListener,
						__CreateIOnHomePressedListenerImplementor,
						SetOnHomePressedListener,
						__h => __h.OnHomeLongPressedHandler += value);
			}

			// After removing the handler, the Java listener is cleared with
			// SetOnHomePressedListener(null) only when __IsEmpty finds both handler fields null.
			// With handlers on both events, removing this one leaves the listener installed for
			// HomePressed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.P2p.Core.Utils.IOnHomePressedListener, global::Com.P2p.Core.Utils.IOnHomePressedListenerImplementor>(
						ref weak_implementor_SetOnHomePressedListener,
						global::Com.P2p.Core.Utils.IOnHomePressedListenerImplementor.__IsEmpty,
						__v => SetOnHomePressedListener (null),
						__h => __h.OnHomeLongPressedHandler -= value);
			}
		}

		/// <summary>
		/// Works like HomeLongPressed but on OnHomePressedHandler, sharing the same implementor and
		/// Java listener.
		/// </summary>
		public event EventHandler HomePressed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.P2p.Core.Utils.IOnHomePressedListener, global::Com.P2p.Core.Utils.IOnHomePressedListenerImplementor>(
						ref weak_implementor_SetOnHomePressedListener,
						__CreateIOnHomePressedListenerImplementor,
						SetOnHomePressedListener,
						__h => __h.OnHomePressedHandler += value);
			}

			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.P2p.Core.Utils.IOnHomePressedListener, global::Com.P2p.Core.Utils.IOnHomePressedListenerImplementor>(
						ref weak_implementor_SetOnHomePressedListener,
						global::Com.P2p.Core.Utils.IOnHomePressedListenerImplementor.__IsEmpty,
						__v => SetOnHomePressedListener (null),
						__h => __h.OnHomePressedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this as the sender, so handlers of both events receive this HomeWatcher.
		/// </summary>
		global::Com.P2p.Core.Utils.IOnHomePressedListenerImplementor __CreateIOnHomePressedListenerImplementor ()
		{
			return new global::Com.P2p.Core.Utils.IOnHomePressedListenerImplementor (this);
		}

		/// <summary>
		/// Only the handle constructor exists, so managed code gets an instance only by wrapping a
		/// Java object that already exists.
		/// </summary>
		[Register ("com/p2p/core/utils/HomeWatcher$InnerRecevier", DoNotGenerateAcw = true)]
		public class InnerRecevier : global::Android.Content.BroadcastReceiver {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/p2p/core/utils/HomeWatcher$InnerRecevier", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InnerRecevier); }
			}

			protected InnerRecevier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}

			/// <summary>
			/// Called from Java's onReceive; maps the receiver, Context and Intent handles without
			/// taking ownership, then runs the managed OnReceive.
			/// </summary>
			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.P2p.Core.Utils.HomeWatcher.InnerRecevier __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.Utils.HomeWatcher.InnerRecevier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnReceive (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
			{
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				// Two JNI argument slots, Context then Intent, in the order of the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Same choice as in HomeWatcher: exact type calls Java virtually, a subclass calls
				// this class's Java onReceive non-virtually to avoid re-entering its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), __args);
			}
		}
	}
}
