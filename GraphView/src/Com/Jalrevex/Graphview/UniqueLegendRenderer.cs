/*
 * Binds a Java legend-renderer class to a managed subclass of LegendRenderer through JNI. The
 * public constructor creates the Java object for a given GraphView, while the protected
 * constructor wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrevex.Graphview
{
	[Register ("com/jalrevex/graphview/UniqueLegendRenderer", DoNotGenerateAcw=true)]
	public class UniqueLegendRenderer : LegendRenderer
	{
		/// <summary>
		/// Holds the JNI member lookup for this Java class; the overridden properties below return
		/// its class handle and managed type, so calls resolve against this class rather than the
		/// base class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrevex/graphview/UniqueLegendRenderer", typeof (UniqueLegendRenderer));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected UniqueLegendRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/jalrevex/graphview/GraphView;)V", "")]
		public unsafe UniqueLegendRenderer (Com.Jalrevex.Graphview.GraphView graphView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null graphView is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) graphView != null) ? graphView.Handle : IntPtr.Zero);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/jalrevex/graphview/GraphView;)V", GetType (), __args);
				// Takes ownership of the local reference from StartCreateInstance before
				// FinishCreateInstance completes construction with the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/jalrevex/graphview/GraphView;)V", this, __args);
			} finally {
			}
		}
	}
}
