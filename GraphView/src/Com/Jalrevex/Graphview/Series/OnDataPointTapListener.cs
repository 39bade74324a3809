/*
 * Turns Java onTap callbacks into a .NET event. Java calls OnTap on
 * IOnDataPointTapListenerImplementor, which packs the series and the tapped data point into
 * DataPointTapEventArgs. It then raises Handler, passing the sender fixed at construction.
 * __IsEmpty reports whether Handler has no subscribers left.
 */
using System;
using Android.Runtime;

namespace Com.Jalrevex.Graphview.Series {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='OnDataPointTapListener']"
	[Register ("com/jalrevex/graphview/series/OnDataPointTapListener", "", "Com.Jalrevex.Graphview.Series.IOnDataPointTapListenerInvoker")]
	public interface IOnDataPointTapListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='OnDataPointTapListener']/method[@name='onTap' and count(parameter)=2 and parameter[1][@type='com.jalrevex.graphview.series.Series&lt;? extends com.jalrevex.graphview.series.DataPointInterface&gt;'] and parameter[2][@type='com.jalrevex.graphview.series.DataPointInterface']]"
		[Register ("onTap", "(Lcom/jalrevex/graphview/series/Series;Lcom/jalrevex/graphview/series/DataPointInterface;)V", "GetOnTap_Lcom_jalrevex_graphview_series_Series_Lcom_jalrevex_graphview_series_DataPointInterface_Handler:Com.Jalrevex.Graphview.Series.IOnDataPointTapListenerInvoker, GraphView")]
		void OnTap (global::Com.Jalrevex.Graphview.Series.ISeries p0, global::Com.Jalrevex.Graphview.Series.IDataPointInterface p1);
	}

	/// <summary>
	/// Holds both onTap arguments exactly as received and exposes them read-only as P0 and P1.
	/// </summary>
	public class DataPointTapEventArgs : global::System.EventArgs {

		public DataPointTapEventArgs (global::Com.Jalrevex.Graphview.Series.ISeries p0, global::Com.Jalrevex.Graphview.Series.IDataPointInterface p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Jalrevex.Graphview.Series.ISeries p0;
		public global::Com.Jalrevex.Graphview.Series.ISeries P0 {
			get { return p0; }
		}

		global::Com.Jalrevex.Graphview.Series.IDataPointInterface p1;
		public global::Com.Jalrevex.Graphview.Series.IDataPointInterface P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/jalrevex/graphview/series/OnDataPointTapListenerImplementor")]
	internal sealed class IOnDataPointTapListenerImplementor : global::Java.Lang.Object, IOnDataPointTapListener {

		/// <summary>
		/// Set once in the constructor and reported as the sender of every event this listener
		/// raises.
		/// </summary>
		object sender;

		/// <summary>
		/// Builds the Java peer in two steps. StartCreateInstance creates the Java object through
		/// its no-argument constructor signature and hands local reference ownership to the base.
		/// FinishCreateInstance then completes construction on that handle.
		/// </summary>
		public IOnDataPointTapListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/jalrevex/graphview/series/OnDataPointTapListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public multicast field; while it is null, taps arriving from Java are ignored.
		/// </summary>
		public EventHandler<DataPointTapEventArgs> Handler;

		public void OnTap (global::Com.Jalrevex.Graphview.Series.ISeries p0, global::Com.Jalrevex.Graphview.Series.IDataPointInterface p1)
		{
			// Reading into a local first means a subscriber removed between the null check and the
			// call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new DataPointTapEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IOnDataPointTapListenerImplementor value)
		{
			// True only when no delegate is attached; a null value argument throws here.
			return value.Handler == null;
		}
	}
}
