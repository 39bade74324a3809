/*
 * Binds Java callback interfaces nested in the Java MediaPlayer class to .NET, so that managed
 * code can implement them or call Java implementations through JNI. Each Register attribute maps
 * an interface or method to its Java name and JNI signature. It also names the invoker type and
 * handler getter the runtime uses to connect the two sides. IVideoPTSInvoker wraps a Java object
 * that implements IVideoPTS. For outgoing calls it looks up a method ID once per instance, packs
 * the arguments into a stack buffer and calls through JNIEnv. Its static native callback finds the
 * managed peer and forwards the timestamp to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.P2p.Core
{
	public partial class MediaPlayer : global::Java.Lang.Object
	{

		internal partial class IVideoPTSInvoker : global::Java.Lang.Object, global::Com.P2p.Core.MediaPlayer.IVideoPTS
		{
			/// <summary>
			/// The class is looked up once, by the static initializer, before any member of the
			/// invoker runs.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("com/p2p/core/MediaPlayer$IVideoPTS");

			IntPtr id_vSendRendNotify_II;
			public unsafe void VSendRendNotify(int p0, int p1)
			{
				// A zero ID means this instance has not looked up the method yet. The signature
				// (II)V takes two Java ints and returns void.
				if (id_vSendRendNotify_II == IntPtr.Zero)
					id_vSendRendNotify_II = JNIEnv.GetMethodID(class_ref, "vSendRendNotify", "(II)V");
				// The stackalloc buffer lives only for this call, which is enough because
				// CallVoidMethod reads the arguments before it returns.
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(p0);
				__args[1] = new JValue(p1);
				JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_vSendRendNotify_II, __args);
			}

			static Delegate cb_vVideoPTS_J;
			static Delegate GetVVideoPTS_JHandler()
			{
				// The delegate is built lazily and kept in a static field, so every registration
				// gets the same instance and it stays referenced.
				if (cb_vVideoPTS_J is null)
					cb_vVideoPTS_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_VVideoPTS_J);
				return cb_vVideoPTS_J;
			}

			static void n_VVideoPTS_J(IntPtr jnienv, IntPtr native__this, long p0)
			{
				// DoNotTransfer leaves ownership of the incoming reference with the caller, so
				// GetObject does not release it.
				global::Com.P2p.Core.MediaPlayer.IVideoPTS __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.MediaPlayer.IVideoPTS>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.VVideoPTS(p0);
			}

			IntPtr id_vVideoPTS_J;
			public unsafe void VVideoPTS(long p0)
			{
				if (id_vVideoPTS_J == IntPtr.Zero)
					id_vVideoPTS_J = JNIEnv.GetMethodID(class_ref, "vVideoPTS", "(J)V");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_vVideoPTS_J, __args);
			}
		}

		[global::Android.Runtime.Register("com/p2p/core/MediaPlayer$ICapture", "", "Com.P2p.Core.MediaPlayer/ICaptureInvoker")]
		public interface ICapture : IJavaObject, IDisposable
		{

			[global::Android.Runtime.Register("vCaptureResult", "(I)V", "GetVCaptureResult_IHandler:Com.P2p.Core.MediaPlayer/ICaptureInvoker, P2PCore")]
			void VCaptureResult(int p0);
		}

		[global::Android.Runtime.Register("com/p2p/core/MediaPlayer$IFFMpegPlayer", "", "Com.P2p.Core.MediaPlayer/IFFMpegPlayerInvoker")]
		public interface IFFMpegPlayer : IJavaObject, IDisposable
		{

			[global::Android.Runtime.Register("onError", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.P2p.Core.MediaPlayer/IFFMpegPlayerInvoker, P2PCore")]
			void OnError(string p0, Java.Lang.Exception p1);

			[global::Android.Runtime.Register("onPlay", "()V", "GetOnPlayHandler:Com.P2p.Core.MediaPlayer/IFFMpegPlayerInvoker, P2PCore")]
			void OnPlay();

			[global::Android.Runtime.Register("onRelease", "()V", "GetOnReleaseHandler:Com.P2p.Core.MediaPlayer/IFFMpegPlayerInvoker, P2PCore")]
			void OnRelease();

			[global::Android.Runtime.Register("onStop", "()V", "GetOnStopHandler:Com.P2p.Core.MediaPlayer/IFFMpegPlayerInvoker, P2PCore")]
			void OnStop();
		}

		[global::Android.Runtime.Register("com/p2p/core/MediaPlayer$IVideoPTS", "", "Com.P2p.Core.MediaPlayer/IVideoPTSInvoker")]
		public interface IVideoPTS : IJavaObject, IDisposable
		{

			[global::Android.Runtime.Register("vSendRendNotify", "(II)V", "GetVSendRendNotify_IIHandler:Com.P2p.Core.MediaPlayer/IVideoPTSInvoker, P2PCore")]
			void VSendRendNotify(int p0, int p1);

			[global::Android.Runtime.Register("vVideoPTS", "(J)V", "GetVVideoPTS_JHandler:Com.P2p.Core.MediaPlayer/IVideoPTSInvoker, P2PCore")]
			void VVideoPTS(long p0);
		}
	}
}
