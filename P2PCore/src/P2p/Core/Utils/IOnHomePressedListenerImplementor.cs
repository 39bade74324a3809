/*
 * Implements the Java listener interface with a Java-visible object whose two callbacks raise
 * plain EventHandler delegates with the stored sender and new EventArgs; HomeWatcher's events add
 * and remove handlers here.
 */
using System;
using Android.Runtime;

namespace Com.P2p.Core.Utils {

	[global::Android.Runtime.Register ("mono/com/p2p/core/utils/OnHomePressedListenerImplementor")]
	internal sealed class IOnHomePressedListenerImplementor : global::Java.Lang.Object, global::Com.P2p.Core.Utils.IOnHomePressedListener {

		object sender;

		public IOnHomePressedListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/p2p/core/utils/OnHomePressedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java no-argument constructor on the allocated peer; sender is stored
			// afterwards for raising events.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler OnHomeLongPressedHandler;
		public void OnHomeLongPressed ()
		{
			// Reading the field into a local first means a handler removed between the check and
			// the call cannot cause a null call.
			var __h = OnHomeLongPressedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnHomePressedHandler;
		public void OnHomePressed ()
		{
			var __h = OnHomePressedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True once both handler fields are null; HomeWatcher then clears the Java listener.
		/// </summary>
		internal static bool __IsEmpty (global::Com.P2p.Core.Utils.IOnHomePressedListenerImplementor value)
		{
			return value.OnHomeLongPressedHandler == null && value.OnHomePressedHandler == null;
		}
	}
}
