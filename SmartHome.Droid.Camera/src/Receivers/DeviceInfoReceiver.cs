/*
 * Declares an enabled broadcast receiver whose OnReceive does nothing with any intent.
 */
using Android.Content;


namespace SmartHome.Droid.Camera.Receivers
{
    [BroadcastReceiver(Enabled = true)]
    public class DeviceInfoReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
        }
    }
}
