/*
 * Exposes a Java TCPServer object to .NET through JNI. Each property reads or writes one Java
 * field, and each method calls the Java method of the same name. Every member looks up its field
 * or method ID through class_ref on first use and caches it in a static IntPtr. The Java object is
 * made by the Context constructor or returned by the static GetInstance, and the instance members
 * then act on its Handle. For each virtual method, a Get…Handler delegate and an n_ callback let
 * Java calls reach a managed subclass override.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Velletia.Genersdk.Tools.Network.Tcp {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velletia.genersdk.tools.network.tcp']/class[@name='TCPServer']"
	[global::Android.Runtime.Register ("com/velletia/genersdk/tools/network/tcp/TCPServer", DoNotGenerateAcw=true)]
	public class TCPServer : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the static DOMAIN_NAMES field. It is zero until the getter first
		/// runs. If two threads race on it, both store the same ID.
		/// </summary>
		static IntPtr DOMAIN_NAMES_jfieldId;

		/// <summary>
		/// There is no setter, so this field can only be changed from the Java side. Each read
		/// fetches the current Java String array and wraps it as a list.
		/// </summary>
		[Register ("DOMAIN_NAMES")]
		public static global::System.Collections.Generic.IList<string> DomainNames {
			get {
				if (DOMAIN_NAMES_jfieldId == IntPtr.Zero)
					DOMAIN_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOMAIN_NAMES", "[Ljava/lang/String;");
				// The local reference from GetStaticObjectField is handed over with
				// TransferLocalRef, so the wrapper owns it and nothing here deletes it.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, DOMAIN_NAMES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for the instance field context, shared by the getter and the setter.
		/// </summary>
		static IntPtr context_jfieldId;

		/// <summary>
		/// This is an instance field, so reads and writes go through Handle and need a live Java
		/// object, unlike the static fields read through class_ref.
		/// </summary>
		[Register ("context")]
		public global::Android.Content.Context Context {
			get {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				// GetObject gives the managed peer of the stored Java Context and may reuse an
				// existing wrapper. It returns null when the Java field is null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetObjectField (Handle, context_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				// ToLocalJniHandle creates a fresh local reference to the value's Java object. The
				// finally block deletes it even if SetField throws, so repeated sets do not pile
				// up local references.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, context_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the static cursocket field.
		/// </summary>
		static IntPtr cursocket_jfieldId;

		[Register ("cursocket")]
		public static global::Java.Net.Socket Cursocket {
			get {
				if (cursocket_jfieldId == IntPtr.Zero)
					cursocket_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "cursocket", "Ljava/net/Socket;");
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (JNIEnv.GetStaticObjectField (class_ref, cursocket_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cursocket_jfieldId == IntPtr.Zero)
					cursocket_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "cursocket", "Ljava/net/Socket;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, cursocket_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the instance field handler.
		/// </summary>
		static IntPtr handler_jfieldId;

		[Register ("handler")]
		public global::Android.OS.Handler Handler {
			get {
				if (handler_jfieldId == IntPtr.Zero)
					handler_jfieldId = JNIEnv.GetFieldID (class_ref, "handler", "Landroid/os/Handler;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.GetObjectField (Handle, handler_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (handler_jfieldId == IntPtr.Zero)
					handler_jfieldId = JNIEnv.GetFieldID (class_ref, "handler", "Landroid/os/Handler;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, handler_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velletia.genersdk.tools.network.tcp']/class[@name='TCPServer']/field[@name='Handler_MSG']"
		[Register ("Handler_MSG")]
		public const string HandlerMSG = (string) "MSG";

		/// <summary>
		/// Field ID for the static instance field, which holds a TCPServer of this same type.
		/// </summary>
		static IntPtr instance_jfieldId;

		[Register ("instance")]
		public static global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer Instance {
			get {
				if (instance_jfieldId == IntPtr.Zero)
					instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "instance", "Lcom/velletia/genersdk/tools/network/tcp/TCPServer;");
				return global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer> (JNIEnv.GetStaticObjectField (class_ref, instance_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (instance_jfieldId == IntPtr.Zero)
					instance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "instance", "Lcom/velletia/genersdk/tools/network/tcp/TCPServer;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, instance_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the static ioThreadFlag field.
		/// </summary>
		static IntPtr ioThreadFlag_jfieldId;

		[Register ("ioThreadFlag")]
		public static global::Java.Lang.Boolean IoThreadFlag {
			get {
				if (ioThreadFlag_jfieldId == IntPtr.Zero)
					ioThreadFlag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ioThreadFlag", "Ljava/lang/Boolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.GetStaticObjectField (class_ref, ioThreadFlag_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ioThreadFlag_jfieldId == IntPtr.Zero)
					ioThreadFlag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ioThreadFlag", "Ljava/lang/Boolean;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, ioThreadFlag_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the static mainThreadFlag field. Like ioThreadFlag, it is boxed and can be
		/// null.
		/// </summary>
		static IntPtr mainThreadFlag_jfieldId;

		[Register ("mainThreadFlag")]
		public static global::Java.Lang.Boolean MainThreadFlag {
			get {
				if (mainThreadFlag_jfieldId == IntPtr.Zero)
					mainThreadFlag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mainThreadFlag", "Ljava/lang/Boolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.GetStaticObjectField (class_ref, mainThreadFlag_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mainThreadFlag_jfieldId == IntPtr.Zero)
					mainThreadFlag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mainThreadFlag", "Ljava/lang/Boolean;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, mainThreadFlag_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the instance field msg_handler.
		/// </summary>
		static IntPtr msg_handler_jfieldId;

		[Register ("msg_handler")]
		public string MsgHandler {
			get {
				if (msg_handler_jfieldId == IntPtr.Zero)
					msg_handler_jfieldId = JNIEnv.GetFieldID (class_ref, "msg_handler", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, msg_handler_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (msg_handler_jfieldId == IntPtr.Zero)
					msg_handler_jfieldId = JNIEnv.GetFieldID (class_ref, "msg_handler", "Ljava/lang/String;");
				// The new Java String is a local reference, and the finally block deletes it once
				// SetField has stored it in the field.
				IntPtr local_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, msg_handler_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the instance field serverSocket.
		/// </summary>
		static IntPtr serverSocket_jfieldId;

		[Register ("serverSocket")]
		public global::Java.Net.ServerSocket ServerSocket {
			get {
				if (serverSocket_jfieldId == IntPtr.Zero)
					serverSocket_jfieldId = JNIEnv.GetFieldID (class_ref, "serverSocket", "Ljava/net/ServerSocket;");
				return global::Java.Lang.Object.GetObject<global::Java.Net.ServerSocket> (JNIEnv.GetObjectField (Handle, serverSocket_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (serverSocket_jfieldId == IntPtr.Zero)
					serverSocket_jfieldId = JNIEnv.GetFieldID (class_ref, "serverSocket", "Ljava/net/ServerSocket;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, serverSocket_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cache passed by ref to FindClass. The first lookup stores a class reference here, and
		/// later lookups return it without searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID and method ID lookup in this class goes through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velletia/genersdk/tools/network/tcp/TCPServer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets the methods below tell an exact TCPServer apart
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TCPServer); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected TCPServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, used only when the exact type is TCPServer.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velletia.genersdk.tools.network.tcp']/class[@name='TCPServer']/constructor[@name='TCPServer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TCPServer (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this object is already bound to a Java instance, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// This one-slot argument array lives on the stack only for the construction calls
			// below. JValue(p0) carries p0's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from the subclass's own Java type
			// so its overrides are reachable from Java. The cached TCPServer constructor ID is not
			// used on this path.
			if (GetType () != typeof (TCPServer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps. StartCreateInstance allocates the object and
				// SetHandle binds it to this wrapper, then FinishCreateInstance runs the Java
				// constructor with p0. Binding first lets calls made from inside the Java
				// constructor find this managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// This is the exact-type path: it resolves TCPServer's own constructor once and then
			// uses the same allocate, bind and construct order.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// The delegate is built once and held in a static field so it stays reachable for as long
		/// as Java keeps the native method bound to it.
		/// </summary>
		static Delegate cb_closeSocket;
#pragma warning disable 0169
		/// <summary>
		/// This is named in the Register attribute on CloseSocket. The runtime calls it when it
		/// registers natives for a managed subclass, so that Java calls to closeSocket land in
		/// n_CloseSocket.
		/// </summary>
		static Delegate GetCloseSocketHandler ()
		{
			if (cb_closeSocket == null)
				cb_closeSocket = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseSocket);
			return cb_closeSocket;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer without taking ownership of the
		/// borrowed this reference, then calls the virtual CloseSocket so that a subclass override
		/// runs.
		/// </summary>
		static void n_CloseSocket (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseSocket ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for closeSocket, used only on the exact-type path.
		/// </summary>
		static IntPtr id_closeSocket;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.network.tcp']/class[@name='TCPServer']/method[@name='closeSocket' and count(parameter)=0]"
		[Register ("closeSocket", "()V", "GetCloseSocketHandler")]
		public virtual unsafe void CloseSocket ()
		{
			if (id_closeSocket == IntPtr.Zero)
				id_closeSocket = JNIEnv.GetMethodID (class_ref, "closeSocket", "()V");
			// An exact TCPServer uses a normal virtual call. A subclass gets a non-virtual call to
			// TCPServer's Java method, because a virtual call would dispatch to the subclass's
			// Java override and then come back into the managed override through n_CloseSocket,
			// looping. On that path the method ID is looked up again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_closeSocket);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeSocket", "()V"));
		}

		/// <summary>
		/// Kept alive in a static field for the native doListen binding, in the same way as
		/// cb_closeSocket.
		/// </summary>
		static Delegate cb_doListen;
#pragma warning disable 0169
		static Delegate GetDoListenHandler ()
		{
			if (cb_doListen == null)
				cb_doListen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoListen);
			return cb_doListen;
		}

		/// <summary>
		/// Callback from Java that routes doListen to the managed DoListen, or to its override.
		/// </summary>
		static void n_DoListen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoListen ();
		}
#pragma warning restore 0169

		static IntPtr id_doListen;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.network.tcp']/class[@name='TCPServer']/method[@name='doListen' and count(parameter)=0]"
		[Register ("doListen", "()V", "GetDoListenHandler")]
		public virtual unsafe void DoListen ()
		{
			// The same split applies here as in CloseSocket: a virtual call for an exact TCPServer
			// and a non-virtual call for a subclass.
			if (id_doListen == IntPtr.Zero)
				id_doListen = JNIEnv.GetMethodID (class_ref, "doListen", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doListen);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doListen", "()V"));
		}

		/// <summary>
		/// This method is static and not overridable, so it has no handler delegate or n_ callback.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.network.tcp']/class[@name='TCPServer']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/velletia/genersdk/tools/network/tcp/TCPServer;", "")]
		public static unsafe global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer GetInstance (global::Android.Content.Context p0)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/velletia/genersdk/tools/network/tcp/TCPServer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference goes to the wrapper via TransferLocalRef. GetObject may
			// hand back an existing managed wrapper for that Java object, and it returns null if
			// Java returns null.
			global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer __ret = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the native setHandler binding, created once on first registration.
		/// </summary>
		static Delegate cb_setHandler_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetHandler_Landroid_content_Context_Handler ()
		{
			if (cb_setHandler_Landroid_content_Context_ == null)
				cb_setHandler_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHandler_Landroid_content_Context_);
			return cb_setHandler_Landroid_content_Context_;
		}

		/// <summary>
		/// Java hands over both this and the Context as borrowed references, so both are wrapped
		/// with DoNotTransfer and neither is deleted here.
		/// </summary>
		static void n_SetHandler_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHandler (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setHandler_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.network.tcp']/class[@name='TCPServer']/method[@name='setHandler' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setHandler", "(Landroid/content/Context;)V", "GetSetHandler_Landroid_content_Context_Handler")]
		public virtual unsafe void SetHandler (global::Android.Content.Context p0)
		{
			// The argument is packed into a stack JValue array, and the call then uses the same
			// exact-type or subclass dispatch as the other virtual methods.
			if (id_setHandler_Landroid_content_Context_ == IntPtr.Zero)
				id_setHandler_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setHandler", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setHandler_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHandler", "(Landroid/content/Context;)V"), __args);
		}

		/// <summary>
		/// Delegate for the native setSDKListener binding, created once and reused.
		/// </summary>
		static Delegate cb_setSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_;
#pragma warning disable 0169
		static Delegate GetSetSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_Handler ()
		{
			if (cb_setSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_ == null)
				cb_setSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_);
			return cb_setSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_;
		}

		/// <summary>
		/// Wraps the Java listener as an EMTMFSDKListener peer without taking ownership, then calls
		/// the virtual SetSDKListener.
		/// </summary>
		static void n_SetSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener p0 = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSDKListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.network.tcp']/class[@name='TCPServer']/method[@name='setSDKListener' and count(parameter)=1 and parameter[1][@type='com.velletia.genersdk.tools.emtmf.EMTMFSDKListener']]"
		[Register ("setSDKListener", "(Lcom/velletia/genersdk/tools/emtmf/EMTMFSDKListener;)V", "GetSetSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_Handler")]
		public virtual unsafe void SetSDKListener (global::Com.Velletia.Genersdk.Tools.Emtmf.EMTMFSDKListener p0)
		{
			// The method ID is resolved once against class_ref. The subclass branch below looks it
			// up again on ThresholdClass on each call.
			if (id_setSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_ == IntPtr.Zero)
				id_setSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_ = JNIEnv.GetMethodID (class_ref, "setSDKListener", "(Lcom/velletia/genersdk/tools/emtmf/EMTMFSDKListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSDKListener_Lcom_velletia_genersdk_tools_emtmf_EMTMFSDKListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSDKListener", "(Lcom/velletia/genersdk/tools/emtmf/EMTMFSDKListener;)V"), __args);
		}

		/// <summary>
		/// Delegate for the native startConnectTimeOutListener binding, created once on first
		/// registration.
		/// </summary>
		static Delegate cb_startConnectTimeOutListener;
#pragma warning disable 0169
		static Delegate GetStartConnectTimeOutListenerHandler ()
		{
			if (cb_startConnectTimeOutListener == null)
				cb_startConnectTimeOutListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartConnectTimeOutListener);
			return cb_startConnectTimeOutListener;
		}

		/// <summary>
		/// Callback from Java that routes startConnectTimeOutListener to the managed method, or to
		/// a subclass override.
		/// </summary>
		static void n_StartConnectTimeOutListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Network.Tcp.TCPServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartConnectTimeOutListener ();
		}
#pragma warning restore 0169

		static IntPtr id_startConnectTimeOutListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.tools.network.tcp']/class[@name='TCPServer']/method[@name='startConnectTimeOutListener' and count(parameter)=0]"
		[Register ("startConnectTimeOutListener", "()V", "GetStartConnectTimeOutListenerHandler")]
		public virtual unsafe void StartConnectTimeOutListener ()
		{
			// Like the other parameterless methods, this passes no argument array and relies on
			// the same virtual or non-virtual dispatch to avoid recursion in subclasses.
			if (id_startConnectTimeOutListener == IntPtr.Zero)
				id_startConnectTimeOutListener = JNIEnv.GetMethodID (class_ref, "startConnectTimeOutListener", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startConnectTimeOutListener);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startConnectTimeOutListener", "()V"));
		}

	}
}
