/*
 * Declares the managed view of the Java interface com/p2p/core/P2PInterface/IP2P for a
 * Xamarin.Android binding. Each method's Register attribute gives the Java method name, its JNI
 * type signature, and a connector naming a handler getter on IP2PInvoker in the P2PCore assembly.
 * Every method returns void and takes only primitives, strings or arrays. Implementations must
 * also be IJavaObject, so they carry a Java peer.
 */
using Android.Runtime;
using System;
namespace Com.P2p.Core.P2PInterface
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.p2p.core.P2PInterface']/interface[@name='IP2P']"
	[Register ("com/p2p/core/P2PInterface/IP2P", "", "Com.P2p.Core.P2PInterface.IP2PInvoker")]
	public interface IP2P : IJavaObject, System.IDisposable {
		
		/// <summary>
		/// The JNI signature (II)V means two Java ints and a void return. The signature string, the
		/// handler name and the C# parameter list must change together, or the Java method no
		/// longer matches its registration.
		/// </summary>
		[Register ("vAccept", "(II)V", "GetVAccept_IIHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VAccept (int p0, int p1);
		
		/// <summary>
		/// Z maps to bool, so (Ljava/lang/String;IZIIZ)V lines up as string, int, bool, int, int,
		/// bool.
		/// </summary>
		[Register ("vAllarming", "(Ljava/lang/String;IZIIZ)V", "GetVAllarming_Ljava_lang_String_IZIIZHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VAllarming (string p0, int p1, bool p2, int p3, int p4, bool p5);
		
		/// <summary>
		/// Read in order, the signature gives one string, five ints, four strings and a final int,
		/// eleven parameters in all, matching p0 through p10.
		/// </summary>
		[Register ("vAllarmingWitghTime", "(Ljava/lang/String;IIIIILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "GetVAllarmingWitghTime_Ljava_lang_String_IIIIILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VAllarmingWitghTime (string p0, int p1, int p2, int p3, int p4, int p5, string p6, string p7, string p8, string p9, int p10);
		
		[Register ("vCalling", "(ZLjava/lang/String;I)V", "GetVCalling_ZLjava_lang_String_IHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VCalling (bool p0, string p1, int p2);
		
		[Register ("vChangeVideoMask", "(I)V", "GetVChangeVideoMask_IHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VChangeVideoMask (int p0);
		
		[Register ("vConnectReady", "()V", "GetVConnectReadyHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VConnectReady ();
		
		[Register ("vGXNotifyFlag", "(I)V", "GetVGXNotifyFlag_IHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VGXNotifyFlag (int p0);
		
		/// <summary>
		/// [B maps to byte[] and J to long, so the order is byte array, int, int, long, byte array,
		/// int, long. The handler name spells the same sequence as arrayBIIJarrayBIJ.
		/// </summary>
		[Register ("vRecvAudioVideoData", "([BIIJ[BIJ)V", "GetVRecvAudioVideoData_arrayBIIJarrayBIJHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VRecvAudioVideoData (byte[] p0, int p1, int p2, long p3, byte[] p4, int p5, long p6);
		
		[Register ("vReject", "(Ljava/lang/String;III)V", "GetVReject_Ljava_lang_String_IIIHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VReject (string p0, int p1, int p2, int p3);
		
		[Register ("vRetNewSystemMessage", "(II)V", "GetVRetNewSystemMessage_IIHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VRetNewSystemMessage (int p0, int p1);
		
		[Register ("vRetPlayBackPos", "(II)V", "GetVRetPlayBackPos_IIHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VRetPlayBackPos (int p0, int p1);
		
		[Register ("vRetPlayBackStatus", "(I)V", "GetVRetPlayBackStatus_IHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VRetPlayBackStatus (int p0);
		
		[Register ("vRetPlayNumber", "(I[I)V", "GetVRetPlayNumber_IarrayIHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VRetPlayNumber (int p0, int[] p1);
		
		[Register ("vRetPlaySize", "(II)V", "GetVRetPlaySize_IIHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VRetPlaySize (int p0, int p1);
		
		[Register ("vRetPostFromeNative", "(IIIILjava/lang/String;)V", "GetVRetPostFromeNative_IIIILjava_lang_String_Handler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VRetPostFromeNative (int p0, int p1, int p2, int p3, string p4);
		
		[Register ("vRetRTSPNotify", "(ILjava/lang/String;)V", "GetVRetRTSPNotify_ILjava_lang_String_Handler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VRetRTSPNotify (int p0, string p1);
		
		[Register ("vRetUserData", "(BB[I)V", "GetVRetUserData_BBarrayIHandler:Com.P2p.Core.P2PInterface.IP2PInvoker, P2PCore")]
		void VRetUserData (sbyte p0, sbyte p1, int[] p2);
		
	}
}
