/*
 * Declares a managed .NET interface that mirrors the Java interface
 * com/baidu/mobstat/ICooperService, so C# code can call a Java object through Android interop.
 * Each member carries a Register attribute with three parts: the Java method name, its JNI
 * signature, and a connector string naming a handler on ICooperServiceInvoker in the P2PCore
 * assembly, which the runtime uses to route calls across the boundary. Because the interface
 * extends IJavaObject and IDisposable, any implementation wraps a Java object handle that is
 * released through Dispose. Read-only properties map to Java getters. Methods pass Android objects
 * such as Context, TelephonyManager and JSONObject through to the Java side.
 */
using System;
using Android.Runtime;


namespace Com.Baidu.Mobstat {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']"
	[global::Android.Runtime.Register ("com/baidu/mobstat/ICooperService", "", "Com.Baidu.Mobstat.ICooperServiceInvoker")]
	public interface ICooperService : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Host is bound to the Java getter getHost. Only a get accessor is registered, so managed
		/// code can read this value but has no way to set it.
		/// </summary>
		string Host {
			// The signature "()Ljava/lang/String;" means no arguments and a java.lang.String
			// result, which reaches C# as a string. The connector has the form "HandlerName:Type,
			// Assembly". If ICooperServiceInvoker or the P2PCore assembly is renamed, this text
			// must change with it, or the runtime cannot find the handler for the getter.
			[Register ("getHost", "()Ljava/lang/String;", "GetGetHostHandler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")] get;
		}

		/// <summary>
		/// MTJSDKVersion has the same shape as Host: a get-only string property backed by a
		/// zero-argument Java getter, getMTJSDKVersion.
		/// </summary>
		string MTJSDKVersion {
			// The Java name in the first argument must match the Java method exactly, including
			// case. Here it is getMTJSDKVersion, not the C# property name, because the lookup on
			// the Java side uses this string.
			[Register ("getMTJSDKVersion", "()Ljava/lang/String;", "GetGetMTJSDKVersionHandler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")] get;
		}

		/// <summary>
		/// OSVersion is read through the Java getter getOSVersion and, like the other string
		/// properties here, exposes no setter.
		/// </summary>
		string OSVersion {
			// The handler name follows the pattern Get + Java method name + Handler, giving
			// GetGetOSVersionHandler. The invoker must expose a method with exactly this name.
			[Register ("getOSVersion", "()Ljava/lang/String;", "GetGetOSVersionHandler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")] get;
		}

		/// <summary>
		/// PhoneModel maps to the Java getter getPhoneModel, which takes no arguments and returns a
		/// string.
		/// </summary>
		string PhoneModel {
			// The JNI signature must match the Java declaration exactly. A mismatch, for example
			// declaring a parameter that the Java getter lacks, would stop the method lookup from
			// succeeding at run time.
			[Register ("getPhoneModel", "()Ljava/lang/String;", "GetGetPhoneModelHandler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")] get;
		}

		/// <summary>
		/// TagValue is the only property here that returns a number rather than a string. The Java
		/// int it reads is 32-bit, matching C# int.
		/// </summary>
		int TagValue {
			[Register ("getTagValue", "()I", "GetGetTagValueHandler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='checkCellLocationSetting' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("checkCellLocationSetting", "(Landroid/content/Context;)Z", "GetCheckCellLocationSetting_Landroid_content_Context_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		bool CheckCellLocationSetting (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='checkGPSLocationSetting' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("checkGPSLocationSetting", "(Landroid/content/Context;)Z", "GetCheckGPSLocationSetting_Landroid_content_Context_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		bool CheckGPSLocationSetting (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='checkWifiLocationSetting' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("checkWifiLocationSetting", "(Landroid/content/Context;)Z", "GetCheckWifiLocationSetting_Landroid_content_Context_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		bool CheckWifiLocationSetting (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='getAppChannel' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAppChannel", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetAppChannel_Landroid_content_Context_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		string GetAppChannel (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='getAppKey' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAppKey", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetAppKey_Landroid_content_Context_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		string GetAppKey (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='getAppVersionCode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAppVersionCode", "(Landroid/content/Context;)I", "GetGetAppVersionCode_Landroid_content_Context_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		int GetAppVersionCode (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='getAppVersionName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAppVersionName", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetAppVersionName_Landroid_content_Context_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		string GetAppVersionName (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='getCUID' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("getCUID", "(Landroid/content/Context;Z)Ljava/lang/String;", "GetGetCUID_Landroid_content_Context_ZHandler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		string GetCUID (global::Android.Content.Context p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='getDeviceId' and count(parameter)=2 and parameter[1][@type='android.telephony.TelephonyManager'] and parameter[2][@type='android.content.Context']]"
		[Register ("getDeviceId", "(Landroid/telephony/TelephonyManager;Landroid/content/Context;)Ljava/lang/String;", "GetGetDeviceId_Landroid_telephony_TelephonyManager_Landroid_content_Context_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		string GetDeviceId (global::Android.Telephony.TelephonyManager p0, global::Android.Content.Context p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='getLinkedWay' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLinkedWay", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetLinkedWay_Landroid_content_Context_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		string GetLinkedWay (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='getOperator' and count(parameter)=1 and parameter[1][@type='android.telephony.TelephonyManager']]"
		[Register ("getOperator", "(Landroid/telephony/TelephonyManager;)Ljava/lang/String;", "GetGetOperator_Landroid_telephony_TelephonyManager_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		string GetOperator (global::Android.Telephony.TelephonyManager p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='getSecretValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSecretValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSecretValue_Ljava_lang_String_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		string GetSecretValue (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/interface[@name='ICooperService']/method[@name='installHeader' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("installHeader", "(Landroid/content/Context;Lorg/json/JSONObject;)V", "GetInstallHeader_Landroid_content_Context_Lorg_json_JSONObject_Handler:Com.Baidu.Mobstat.ICooperServiceInvoker, P2PCore")]
		void InstallHeader (global::Android.Content.Context p0, global::Org.Json.JSONObject p1);

	}
}
