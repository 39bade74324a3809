// Stand-in for Mono.Android / Java.Interop (not available here): the android.* framework types the
// bindings and 008 name, as peers of Java.Lang.Object with only the members they call.
using System;
using Android.Runtime;

namespace Android.Content
{
	public class Context : Java.Lang.Object
	{
		/// <summary>
		/// This Context can be made with new; in Android, Context is abstract and comes from the
		/// platform.
		/// </summary>
		public Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class Intent : Java.Lang.Object
	{
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract void OnReceive (Context context, Intent intent);
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		/// <summary>
		/// Only Enabled is declared; Xamarin.Android's attribute also has properties such as Name
		/// and Exported.
		/// </summary>
		public bool Enabled { get; set; }
	}
}

namespace Android.App
{
	public class Activity : Android.Content.Context
	{
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Graphics
{
	public class Canvas : Java.Lang.Object
	{
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class Paint : Java.Lang.Object
	{
		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		readonly System.Collections.Generic.IDictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object> ();
		internal Bundle () { }
		internal Bundle (System.Collections.Generic.IDictionary<string, object> values) { this.values = values; }
		Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int GetInt (string key) => values.TryGetValue (key, out var v) && v is int i ? i : 0;
		public string GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
	}

	public sealed class Message : Java.Lang.Object
	{
		internal Message (System.Collections.Generic.IDictionary<string, object> data) { Data = new Bundle (data); }
		Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Bundle Data { get; } = new Bundle ();
	}

	public class Handler : Java.Lang.Object
	{
		public Handler () { }
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual void HandleMessage (Message msg) { }
	}

	public abstract class AsyncTask : Java.Lang.Object
	{
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object [] @params);
	}
}

namespace Android.Util
{
	public static class Log
	{
		/// <summary>
		/// This writes to the console with a D/ prefix and always returns 0, where Android writes
		/// the line to its system log.
		/// </summary>
		public static int Debug (string tag, string msg)
		{
			Console.WriteLine ("D/" + tag + ": " + msg);
			return 0;
		}
	}

	public interface IAttributeSet : IJavaObject { }
}

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class SurfaceView : View
	{
		protected SurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed class MotionEvent : Java.Lang.Object
	{
		MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Widget
{
	public class OverScroller : Java.Lang.Object
	{
		protected OverScroller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Net.Wifi
{
	public class WifiConfiguration : Java.Lang.Object
	{
		protected WifiConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class ScanResult : Java.Lang.Object
	{
		protected ScanResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class WifiManager : Java.Lang.Object
	{
		protected WifiManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Telephony
{
	public class TelephonyManager : Java.Lang.Object
	{
		protected TelephonyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Namespaces only named in using directives: each holds one internal marker type, since a namespace
// without a type is not seen from another assembly.
namespace Android.Content.Res { class NamespaceMarker { } }
namespace Android.Graphics.Drawables { class NamespaceMarker { } }
namespace Android.Views.Animations { class NamespaceMarker { } }
namespace Android.Webkit { class NamespaceMarker { } }
namespace Android.Media { class NamespaceMarker { } }
namespace Android.Hardware { class NamespaceMarker { } }
namespace Android.Bluetooth { class NamespaceMarker { } }
