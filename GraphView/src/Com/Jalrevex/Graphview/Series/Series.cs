using Android.Runtime;

namespace Com.Jalrevex.Graphview.Series {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']"
	[Register ("com/jalrevex/graphview/series/Series", "", "Com.Jalrevex.Graphview.Series.ISeriesInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"E extends com.jalrevex.graphview.series.DataPointInterface"})]
	public interface ISeries : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='getColor' and count(parameter)=0]"
		int Color {
			// The handler string names a connector on ISeriesInvoker in the GraphView assembly,
			// and renaming either one breaks dispatch from Java. The attribute sits on the getter
			// because Java declares only getColor and no setter.
			[Register ("getColor", "()I", "GetGetColorHandler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='getHighestValueX' and count(parameter)=0]"
		double HighestValueX {
			// Pairs with LowestValueX to give the X range; the ()D signature returns a Java
			// double, which maps directly to a .NET double.
			[Register ("getHighestValueX", "()D", "GetGetHighestValueXHandler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='getHighestValueY' and count(parameter)=0]"
		double HighestValueY {
			// Pairs with LowestValueY to give the Y range.
			[Register ("getHighestValueY", "()D", "GetGetHighestValueYHandler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='isEmpty' and count(parameter)=0]"
		bool IsEmpty {
			// The Java boolean (Z) maps directly to a .NET bool.
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='getLowestValueX' and count(parameter)=0]"
		double LowestValueX {
			// Lower bound of the X range. The span is HighestValueX minus this value; for example,
			// 1 and 5 give a width of 4.
			[Register ("getLowestValueX", "()D", "GetGetLowestValueXHandler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='getLowestValueY' and count(parameter)=0]"
		double LowestValueY {
			// Lower bound of the Y range. A lowest value of -2 and a highest of 8 give a span of
			// 10.
			[Register ("getLowestValueY", "()D", "GetGetLowestValueYHandler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='getTitle' and count(parameter)=0]"
		string Title {
			// The ()Ljava/lang/String; signature returns a Java String reference, which the
			// binding turns into a .NET string.
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='clearReference' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.GraphView']]"
		[Register ("clearReference", "(Lcom/jalrevex/graphview/GraphView;)V", "GetClearReference_Lcom_jalrevex_graphview_GraphView_Handler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
		void ClearReference (global::Com.Jalrevex.Graphview.GraphView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='draw' and count(parameter)=3 and parameter[1][@type='com.jalrevex.graphview.GraphView'] and parameter[2][@type='android.graphics.Canvas'] and parameter[3][@type='boolean']]"
		[Register ("draw", "(Lcom/jalrevex/graphview/GraphView;Landroid/graphics/Canvas;Z)V", "GetDraw_Lcom_jalrevex_graphview_GraphView_Landroid_graphics_Canvas_ZHandler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
		void Draw (global::Com.Jalrevex.Graphview.GraphView p0, global::Android.Graphics.Canvas p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='getValues' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("getValues", "(DD)Ljava/util/Iterator;", "GetGetValues_DDHandler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
		global::Java.Util.IIterator GetValues (double p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='onGraphViewAttached' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.GraphView']]"
		[Register ("onGraphViewAttached", "(Lcom/jalrevex/graphview/GraphView;)V", "GetOnGraphViewAttached_Lcom_jalrevex_graphview_GraphView_Handler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
		void OnGraphViewAttached (global::Com.Jalrevex.Graphview.GraphView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='onTap' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onTap", "(FF)V", "GetOnTap_FFHandler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
		void OnTap (float p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrevex.graphview.series']/interface[@name='Series']/method[@name='setOnDataPointTapListener' and count(parameter)=1 and parameter[1][@type='com.jalrevex.graphview.series.OnDataPointTapListener']]"
		[Register ("setOnDataPointTapListener", "(Lcom/jalrevex/graphview/series/OnDataPointTapListener;)V", "GetSetOnDataPointTapListener_Lcom_jalrevex_graphview_series_OnDataPointTapListener_Handler:Com.Jalrevex.Graphview.Series.ISeriesInvoker, GraphView")]
		void SetOnDataPointTapListener (global::Com.Jalrevex.Graphview.Series.IOnDataPointTapListener p0);

	}
}
