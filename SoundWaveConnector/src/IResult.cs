using System;
using Android.Runtime;

namespace Com.Veldazo.Soundwaveconnector.Abstractions
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.veldazo.soundwaveconnector.abstractions']/interface[@name='IResult']"
	[Register ("com/veldazo/soundwaveconnector/Abstractions/IResult", "", "Com.Veldazo.Soundwaveconnector.Abstractions.IResultInvoker")]
	public partial interface IResult : global::Android.Runtime.IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.veldazo.soundwaveconnector.abstractions']/interface[@name='IResult']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler:Com.Veldazo.Soundwaveconnector.Abstractions.IResultInvoker, SoundWaveConnector")]
		void OnError (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.veldazo.soundwaveconnector.abstractions']/interface[@name='IResult']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Veldazo.Soundwaveconnector.Abstractions.IResultInvoker, SoundWaveConnector")]
		void OnSuccess ();
		
	}
}
