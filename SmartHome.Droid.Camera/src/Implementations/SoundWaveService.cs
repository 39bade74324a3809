using System.Threading.Tasks;
using Android.Content;
using Com.Veldazo.Soundwaveconnector.Abstractions;
using SmartHome.Camera.Abstractions;

namespace SmartHome.Droid.Camera.Implementations
{
	/// <summary>
	/// Sends the Wi-Fi name and password as a sound wave through the sound-wave connector. The
	/// connector reports the end of a send through IResult, which completes the waiting task.
	/// </summary>
	public class SoundWaveService : Java.Lang.Object, ISoundWaveService, IResult
	{
		private readonly Context context;
		private readonly ISoundWave soundWave;
		private TaskCompletionSource<bool> sendResult;

		public SoundWaveService(Context context, ISoundWave soundWave)
		{
			this.context = context;
			this.soundWave = soundWave;
		}

		public void Initialize()
		{
			soundWave.Initialize(context);
		}

		public void Deinitialize()
		{
			soundWave.StopSend();
			soundWave.Deinitialize();
		}

		public Task<bool> SendWaveAsync(string ssid, string password)
		{
			sendResult = new TaskCompletionSource<bool>();
			soundWave.Send(ssid, password, this);
			return sendResult.Task;
		}

		public void OnSuccess()
		{
			sendResult?.TrySetResult(true);
		}

		public void OnError(string p0)
		{
			sendResult?.TrySetResult(false);
		}
	}
}
