using System;
using Android.Runtime;

namespace Com.Veldazo.Soundwaveconnector.Abstractions
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.veldazo.soundwaveconnector.abstractions']/interface[@name='ISoundWave']"
	[Register ("com/veldazo/soundwaveconnector/Abstractions/ISoundWave", "", "Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWaveInvoker")]
	public partial interface ISoundWave : global::Android.Runtime.IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.veldazo.soundwaveconnector.abstractions']/interface[@name='ISoundWave']/method[@name='deinitialize' and count(parameter)=0]"
		[Register ("deinitialize", "()V", "GetDeinitializeHandler:Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWaveInvoker, SoundWaveConnector")]
		void Deinitialize ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veldazo.soundwaveconnector.abstractions']/interface[@name='ISoundWave']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initialize", "(Landroid/content/Context;)Z", "GetInitialize_Landroid_content_Context_Handler:Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWaveInvoker, SoundWaveConnector")]
		bool Initialize (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veldazo.soundwaveconnector.abstractions']/interface[@name='ISoundWave']/method[@name='send' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.veldazo.soundwaveconnector.abstractions.IResult']]"
		[Register ("send", "(Ljava/lang/String;Ljava/lang/String;Lcom/veldazo/soundwaveconnector/Abstractions/IResult;)V", "GetSend_Ljava_lang_String_Ljava_lang_String_Lcom_veldazo_soundwaveconnector_Abstractions_IResult_Handler:Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWaveInvoker, SoundWaveConnector")]
		void Send (string p0, string p1, global::Com.Veldazo.Soundwaveconnector.Abstractions.IResult p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veldazo.soundwaveconnector.abstractions']/interface[@name='ISoundWave']/method[@name='stopSend' and count(parameter)=0]"
		[Register ("stopSend", "()V", "GetStopSendHandler:Com.Veldazo.Soundwaveconnector.Abstractions.ISoundWaveInvoker, SoundWaveConnector")]
		void StopSend ();
		
	}
}
