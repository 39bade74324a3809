/*
 * Wraps a Java object of class com/velletia/genersdk/tools/emtmf/WifiAdmin so C# code can read and
 * write its mWifiManager field and call its Java methods through JNI. Each wrapped member looks up
 * its JNI field or method ID on first use and keeps it in a static. It then calls the Java side
 * virtually when the runtime type is exactly WifiAdmin, or nonvirtually on ThresholdClass when a
 * managed subclass is involved. The paired n_* callbacks and Get*Handler factories run the other
 * way: Java calls into a subclass, and the callback forwards to the virtual C# member and converts
 * its result back to a JNI value. Every member works on Handle, so the instance must first be
 * built by one of the two constructors.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Collections.Generic;
using System.Runtime;
using System.Collections;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Media;
using Android.Hardware;
using Android.Net.Wifi;
using Android.Bluetooth;
using Java.Lang;

namespace Com.Velletia.Genersdk.Tools.Emtmf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']"
	[global::Android.Runtime.Register("com/velletia/genersdk/tools/emtmf/WifiAdmin", DoNotGenerateAcw=true)]
	public partial class WifiAdmin : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances and filled lazily by whichever accessor runs first; IntPtr.Zero
		/// means "not looked up yet".
		/// </summary>
		static IntPtr mWifiManager_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/field[@name='mWifiManager']"
		[global::Android.Runtime.Register ("mWifiManager")]
		public global::Android.Net.Wifi.WifiManager MWifiManager {
			// Reads the Java field on every access rather than caching the wrapper, so writes made
			// on the Java side show up here.
			get {
				// The field descriptor must match the Java field's declared type exactly, or
				// GetFieldID finds no field.
				if (mWifiManager_jfieldId == IntPtr.Zero)
					mWifiManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mWifiManager", "Landroid/net/wifi/WifiManager;");
				// GetObjectField returns a new local reference; TransferLocalRef hands it to the
				// wrapper, so this getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Wifi.WifiManager> (JNIEnv.GetObjectField (Handle, mWifiManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Writes straight into the Java object's field; no managed copy of the value is kept.
			set {
				// The same lazy lookup as the getter, so a set before any get still has a valid
				// field ID.
				if (mWifiManager_jfieldId == IntPtr.Zero)
					mWifiManager_jfieldId = JNIEnv.GetFieldID (class_ref, "mWifiManager", "Landroid/net/wifi/WifiManager;");
				// SetField needs a JNI handle, so the managed wrapper is turned into a fresh local
				// reference that this method owns.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetField stores its own reference in the field, so the local one used for
					// the call is no longer needed afterwards.
					JNIEnv.SetField (Handle, mWifiManager_jfieldId, local_value);
				} finally {
					// Runs even if SetField throws, so the local reference table does not grow
					// with repeated sets.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass resolves on the first access to class_ref; later
		/// accesses reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup in this class, and ThresholdClass, goes through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass is given the field by ref so it can store the handle on the first call
				// and return the stored one afterwards.
				return JNIEnv.FindClass ("com/velletia/genersdk/tools/emtmf/WifiAdmin", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() by each member: a mismatch means a managed subclass, which
		/// switches the call to the nonvirtual path on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must name this exact class, because members test GetType () == ThresholdType to choose
		/// plain virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WifiAdmin); }
		}

		/// <summary>
		/// Used when a Java reference already exists and only a managed wrapper is needed; transfer
		/// says whether the wrapper takes ownership of that reference.
		/// </summary>
		protected WifiAdmin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/constructor[@name='WifiAdmin' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WifiAdmin (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java peer already exists and the managed object is
			// being attached to it, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue for the single Context argument; the stack memory is only valid inside
			// this constructor, which is all the two-step create needs.
			JValue* __args = stackalloc JValue [1];
			// The Context is packed as an object reference; a null Context becomes a null Java
			// argument.
			__args [0] = new JValue (p0);
			// A managed subclass needs its own Java peer class, so creation is keyed on GetType ()
			// and the signature string rather than on WifiAdmin's constructor ID.
			if (GetType () != typeof (WifiAdmin)) {
				// StartCreateInstance allocates the Java object and SetHandle takes ownership of
				// the returned local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above; returning here skips
				// the base-class path below.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// The base path caches the <init> method ID once and reuses it for every later
			// construction of a plain WifiAdmin.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// Allocation comes before the constructor call, so Handle is already set while the
			// Java constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Holds the JNI-callable delegate for the BSSID callback, built once and reused.
		/// </summary>
		static Delegate cb_GetBSSID;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BSSID; the runtime calls it when binding a Java
		/// subclass method to managed code.
		/// </summary>
		static Delegate GetGetBSSIDHandler ()
		{
			// Creating the delegate once keeps one stable instance for native code to call.
			if (cb_GetBSSID == null)
				cb_GetBSSID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBSSID);
			return cb_GetBSSID;
		}

		/// <summary>
		/// Entry point from Java: native__this is the Java object, mapped back to its managed
		/// wrapper before the virtual property is read.
		/// </summary>
		static IntPtr n_GetBSSID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller still owns the this reference; taking it over would
			// free a reference this method does not own.
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string that is handed back to the Java
			// caller as the return value.
			return JNIEnv.NewString (__this.BSSID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual path only; the nonvirtual path below looks its ID up on every
		/// call.
		/// </summary>
		static IntPtr id_GetBSSID;
		public virtual unsafe string BSSID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='GetBSSID' and count(parameter)=0]"
			[Register ("GetBSSID", "()Ljava/lang/String;", "GetGetBSSIDHandler")]
			get {
				// The ()Ljava/lang/String; descriptor must match the Java method's return type or
				// the lookup fails.
				if (id_GetBSSID == IntPtr.Zero)
					id_GetBSSID = JNIEnv.GetMethodID (class_ref, "GetBSSID", "()Ljava/lang/String;");
				// For an exact WifiAdmin the cached ID gives normal Java dispatch. For a subclass,
				// a virtual call could reach the Java override, which calls back into the C#
				// override and recurses, so the base Java method is called nonvirtually on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetBSSID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetBSSID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the Configuration callback, filled on first use.
		/// </summary>
		static Delegate cb_GetConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Configuration and used when Java calls into a managed
		/// override.
		/// </summary>
		static Delegate GetGetConfigurationHandler ()
		{
			if (cb_GetConfiguration == null)
				cb_GetConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguration);
			return cb_GetConfiguration;
		}

		/// <summary>
		/// Forwards a Java call to the managed Configuration property.
		/// </summary>
		static IntPtr n_GetConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IList is converted into a Java list handle for the Java caller.
			return global::Android.Runtime.JavaList<global::Android.Net.Wifi.WifiConfiguration>.ToLocalJniHandle (__this.Configuration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method ID for the virtual call path.
		/// </summary>
		static IntPtr id_GetConfiguration;
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Net.Wifi.WifiConfiguration> Configuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='GetConfiguration' and count(parameter)=0]"
			[Register ("GetConfiguration", "()Ljava/util/List;", "GetGetConfigurationHandler")]
			get {
				// Looks up a method returning java/util/List; the element type is not part of the
				// JNI signature, so the cast below relies on the Java side holding
				// WifiConfiguration objects.
				if (id_GetConfiguration == IntPtr.Zero)
					id_GetConfiguration = JNIEnv.GetMethodID (class_ref, "GetConfiguration", "()Ljava/util/List;");
				// FromJniHandle wraps the returned list reference and takes ownership of it
				// through TransferLocalRef; the result is then cast to the generic IList.
				if (GetType () == ThresholdType)
					return (global::System.Collections.Generic.IList<global::Android.Net.Wifi.WifiConfiguration>) global::Android.Runtime.JavaList<global::Android.Net.Wifi.WifiConfiguration>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_GetConfiguration), JniHandleOwnership.TransferLocalRef);
				else
					return (global::System.Collections.Generic.IList<global::Android.Net.Wifi.WifiConfiguration>) global::Android.Runtime.JavaList<global::Android.Net.Wifi.WifiConfiguration>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetConfiguration", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the IPAddress callback.
		/// </summary>
		static Delegate cb_GetIPAddress;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute on IPAddress; builds its delegate at most once.
		/// </summary>
		static Delegate GetGetIPAddressHandler ()
		{
			if (cb_GetIPAddress == null)
				cb_GetIPAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIPAddress);
			return cb_GetIPAddress;
		}

		/// <summary>
		/// An int crosses JNI as is, so no handle conversion is needed in either direction.
		/// </summary>
		static int n_GetIPAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden managed property and returns its value to Java
			// unchanged.
			return __this.IPAddress;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetIPAddress, cached on first access.
		/// </summary>
		static IntPtr id_GetIPAddress;
		public virtual unsafe int IPAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='GetIPAddress' and count(parameter)=0]"
			[Register ("GetIPAddress", "()I", "GetGetIPAddressHandler")]
			get {
				if (id_GetIPAddress == IntPtr.Zero)
					id_GetIPAddress = JNIEnv.GetMethodID (class_ref, "GetIPAddress", "()I");
				// CallIntMethod returns the Java int directly; no reference is created, so there
				// is nothing to release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_GetIPAddress);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetIPAddress", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the MacAddress callback.
		/// </summary>
		static Delegate cb_GetMacAddress;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on MacAddress.
		/// </summary>
		static Delegate GetGetMacAddressHandler ()
		{
			if (cb_GetMacAddress == null)
				cb_GetMacAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMacAddress);
			return cb_GetMacAddress;
		}

		/// <summary>
		/// Forwards a Java call to the managed MacAddress property.
		/// </summary>
		static IntPtr n_GetMacAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a newly created Java string.
			return JNIEnv.NewString (__this.MacAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetMacAddress, cached on first access.
		/// </summary>
		static IntPtr id_GetMacAddress;
		public virtual unsafe string MacAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='GetMacAddress' and count(parameter)=0]"
			[Register ("GetMacAddress", "()Ljava/lang/String;", "GetGetMacAddressHandler")]
			get {
				// Lazily resolves the method ID against class_ref.
				if (id_GetMacAddress == IntPtr.Zero)
					id_GetMacAddress = JNIEnv.GetMethodID (class_ref, "GetMacAddress", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a managed string and releases the
				// local reference through TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetMacAddress), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetMacAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the NetworkId callback.
		/// </summary>
		static Delegate cb_GetNetworkId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on NetworkId.
		/// </summary>
		static Delegate GetGetNetworkIdHandler ()
		{
			if (cb_GetNetworkId == null)
				cb_GetNetworkId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNetworkId);
			return cb_GetNetworkId;
		}

		/// <summary>
		/// Forwards a Java call to the managed NetworkId property.
		/// </summary>
		static int n_GetNetworkId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int result needs no conversion to cross JNI.
			return __this.NetworkId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetNetworkId, cached on first access.
		/// </summary>
		static IntPtr id_GetNetworkId;
		public virtual unsafe int NetworkId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='GetNetworkId' and count(parameter)=0]"
			[Register ("GetNetworkId", "()I", "GetGetNetworkIdHandler")]
			get {
				// Lazily resolves the method ID against class_ref.
				if (id_GetNetworkId == IntPtr.Zero)
					id_GetNetworkId = JNIEnv.GetMethodID (class_ref, "GetNetworkId", "()I");
				// Same dispatch choice as BSSID: virtual call for an exact WifiAdmin, nonvirtual
				// call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_GetNetworkId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetNetworkId", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the WifiInfo callback.
		/// </summary>
		static Delegate cb_GetWifiInfo;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WifiInfo.
		/// </summary>
		static Delegate GetGetWifiInfoHandler ()
		{
			if (cb_GetWifiInfo == null)
				cb_GetWifiInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWifiInfo);
			return cb_GetWifiInfo;
		}

		/// <summary>
		/// Forwards a Java call to the managed WifiInfo property.
		/// </summary>
		static IntPtr n_GetWifiInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value comes back from Java as a string, not an Android WifiInfo object, so it is
			// returned through NewString.
			return JNIEnv.NewString (__this.WifiInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetWifiInfo, cached on first access.
		/// </summary>
		static IntPtr id_GetWifiInfo;
		public virtual unsafe string WifiInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='GetWifiInfo' and count(parameter)=0]"
			[Register ("GetWifiInfo", "()Ljava/lang/String;", "GetGetWifiInfoHandler")]
			get {
				// The descriptor declares a String return, which is why this property is typed
				// string.
				if (id_GetWifiInfo == IntPtr.Zero)
					id_GetWifiInfo = JNIEnv.GetMethodID (class_ref, "GetWifiInfo", "()Ljava/lang/String;");
				// Same virtual-or-nonvirtual choice as the other members, followed by a string
				// conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetWifiInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetWifiInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the WifiList callback.
		/// </summary>
		static Delegate cb_GetWifiList;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WifiList.
		/// </summary>
		static Delegate GetGetWifiListHandler ()
		{
			if (cb_GetWifiList == null)
				cb_GetWifiList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWifiList);
			return cb_GetWifiList;
		}

		/// <summary>
		/// Forwards a Java call to the managed WifiList property.
		/// </summary>
		static IntPtr n_GetWifiList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list of ScanResult is turned into a Java list handle returned to the
			// caller.
			return global::Android.Runtime.JavaList<global::Android.Net.Wifi.ScanResult>.ToLocalJniHandle (__this.WifiList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetWifiList, cached on first access.
		/// </summary>
		static IntPtr id_GetWifiList;
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Net.Wifi.ScanResult> WifiList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='GetWifiList' and count(parameter)=0]"
			[Register ("GetWifiList", "()Ljava/util/List;", "GetGetWifiListHandler")]
			get {
				// As with Configuration, the raw List signature carries no element type; the
				// ScanResult typing exists only on the managed side.
				if (id_GetWifiList == IntPtr.Zero)
					id_GetWifiList = JNIEnv.GetMethodID (class_ref, "GetWifiList", "()Ljava/util/List;");
				// The returned list reference is wrapped with TransferLocalRef, so the wrapper
				// owns it.
				if (GetType () == ThresholdType)
					return (global::System.Collections.Generic.IList<global::Android.Net.Wifi.ScanResult>) global::Android.Runtime.JavaList<global::Android.Net.Wifi.ScanResult>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_GetWifiList), JniHandleOwnership.TransferLocalRef);
				else
					return (global::System.Collections.Generic.IList<global::Android.Net.Wifi.ScanResult>) global::Android.Runtime.JavaList<global::Android.Net.Wifi.ScanResult>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetWifiList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the AcquireWifiLock callback.
		/// </summary>
		static Delegate cb_AcquireWifiLock;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AcquireWifiLock.
		/// </summary>
		static Delegate GetAcquireWifiLockHandler ()
		{
			if (cb_AcquireWifiLock == null)
				cb_AcquireWifiLock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AcquireWifiLock);
			return cb_AcquireWifiLock;
		}

		/// <summary>
		/// Void callbacks return nothing to Java; they only run the managed method.
		/// </summary>
		static void n_AcquireWifiLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AcquireWifiLock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for AcquireWifiLock, cached on first access.
		/// </summary>
		static IntPtr id_AcquireWifiLock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='AcquireWifiLock' and count(parameter)=0]"
		[Register ("AcquireWifiLock", "()V", "GetAcquireWifiLockHandler")]
		public virtual unsafe void AcquireWifiLock ()
		{
			// ()V is a method with no parameters and no return value.
			if (id_AcquireWifiLock == IntPtr.Zero)
				id_AcquireWifiLock = JNIEnv.GetMethodID (class_ref, "AcquireWifiLock", "()V");
			// No arguments are packed, so the call passes only the handle and the method ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_AcquireWifiLock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "AcquireWifiLock", "()V"));
		}

		/// <summary>
		/// Delegate cache for the AddNetwork callback.
		/// </summary>
		static Delegate cb_AddNetwork_Landroid_net_wifi_WifiConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddNetwork; its Action type matches a void method
		/// with one object argument.
		/// </summary>
		static Delegate GetAddNetwork_Landroid_net_wifi_WifiConfiguration_Handler ()
		{
			if (cb_AddNetwork_Landroid_net_wifi_WifiConfiguration_ == null)
				cb_AddNetwork_Landroid_net_wifi_WifiConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddNetwork_Landroid_net_wifi_WifiConfiguration_);
			return cb_AddNetwork_Landroid_net_wifi_WifiConfiguration_;
		}

		/// <summary>
		/// native_p0 is the Java argument reference, still owned by the caller.
		/// </summary>
		static void n_AddNetwork_Landroid_net_wifi_WifiConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with the Java caller, which frees it
			// after the call returns.
			global::Android.Net.Wifi.WifiConfiguration p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Wifi.WifiConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddNetwork (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for AddNetwork, cached on first access.
		/// </summary>
		static IntPtr id_AddNetwork_Landroid_net_wifi_WifiConfiguration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='AddNetwork' and count(parameter)=1 and parameter[1][@type='android.net.wifi.WifiConfiguration']]"
		[Register ("AddNetwork", "(Landroid/net/wifi/WifiConfiguration;)V", "GetAddNetwork_Landroid_net_wifi_WifiConfiguration_Handler")]
		public virtual unsafe void AddNetwork (global::Android.Net.Wifi.WifiConfiguration p0)
		{
			// The descriptor names the WifiConfiguration parameter, so only that Java overload is
			// matched.
			if (id_AddNetwork_Landroid_net_wifi_WifiConfiguration_ == IntPtr.Zero)
				id_AddNetwork_Landroid_net_wifi_WifiConfiguration_ = JNIEnv.GetMethodID (class_ref, "AddNetwork", "(Landroid/net/wifi/WifiConfiguration;)V");
			// One stack JValue carries the configuration argument for this call only.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches pass the same argument array; they differ only in how the Java method
			// is dispatched.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_AddNetwork_Landroid_net_wifi_WifiConfiguration_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "AddNetwork", "(Landroid/net/wifi/WifiConfiguration;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the CloseWifi callback.
		/// </summary>
		static Delegate cb_CloseWifi;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CloseWifi.
		/// </summary>
		static Delegate GetCloseWifiHandler ()
		{
			if (cb_CloseWifi == null)
				cb_CloseWifi = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseWifi);
			return cb_CloseWifi;
		}

		/// <summary>
		/// Forwards a Java call to the managed CloseWifi method.
		/// </summary>
		static void n_CloseWifi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseWifi ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for CloseWifi, cached on first access.
		/// </summary>
		static IntPtr id_CloseWifi;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='CloseWifi' and count(parameter)=0]"
		[Register ("CloseWifi", "()V", "GetCloseWifiHandler")]
		public virtual unsafe void CloseWifi ()
		{
			// Lazily resolves the method ID against class_ref.
			if (id_CloseWifi == IntPtr.Zero)
				id_CloseWifi = JNIEnv.GetMethodID (class_ref, "CloseWifi", "()V");
			// Virtual call for an exact WifiAdmin, nonvirtual call on ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_CloseWifi);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CloseWifi", "()V"));
		}

		/// <summary>
		/// Delegate cache for the ConnectConfiguration callback.
		/// </summary>
		static Delegate cb_ConnectConfiguration_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ConnectConfiguration; the int parameter appears in
		/// the Action type.
		/// </summary>
		static Delegate GetConnectConfiguration_IHandler ()
		{
			if (cb_ConnectConfiguration_I == null)
				cb_ConnectConfiguration_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ConnectConfiguration_I);
			return cb_ConnectConfiguration_I;
		}

		/// <summary>
		/// The int argument arrives by value and is passed straight through to the managed method.
		/// </summary>
		static void n_ConnectConfiguration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectConfiguration (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for ConnectConfiguration, cached on first access.
		/// </summary>
		static IntPtr id_ConnectConfiguration_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='ConnectConfiguration' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("ConnectConfiguration", "(I)V", "GetConnectConfiguration_IHandler")]
		public virtual unsafe void ConnectConfiguration (int p0)
		{
			// (I)V is one int parameter and no return value.
			if (id_ConnectConfiguration_I == IntPtr.Zero)
				id_ConnectConfiguration_I = JNIEnv.GetMethodID (class_ref, "ConnectConfiguration", "(I)V");
			// The int is packed into a single JValue; no reference is created, so nothing is
			// released afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other members, with the argument array attached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ConnectConfiguration_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ConnectConfiguration", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the CreatWifiLock callback.
		/// </summary>
		static Delegate cb_CreatWifiLock;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreatWifiLock.
		/// </summary>
		static Delegate GetCreatWifiLockHandler ()
		{
			if (cb_CreatWifiLock == null)
				cb_CreatWifiLock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreatWifiLock);
			return cb_CreatWifiLock;
		}

		/// <summary>
		/// Forwards a Java call to the managed CreatWifiLock method.
		/// </summary>
		static void n_CreatWifiLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreatWifiLock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for CreatWifiLock, cached on first access.
		/// </summary>
		static IntPtr id_CreatWifiLock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='CreatWifiLock' and count(parameter)=0]"
		[Register ("CreatWifiLock", "()V", "GetCreatWifiLockHandler")]
		public virtual unsafe void CreatWifiLock ()
		{
			// Lazily resolves the method ID against class_ref.
			if (id_CreatWifiLock == IntPtr.Zero)
				id_CreatWifiLock = JNIEnv.GetMethodID (class_ref, "CreatWifiLock", "()V");
			// Virtual call for an exact WifiAdmin, nonvirtual call on ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_CreatWifiLock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CreatWifiLock", "()V"));
		}

		/// <summary>
		/// Delegate cache for the DisconnectWifi callback.
		/// </summary>
		static Delegate cb_DisconnectWifi_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DisconnectWifi.
		/// </summary>
		static Delegate GetDisconnectWifi_IHandler ()
		{
			if (cb_DisconnectWifi_I == null)
				cb_DisconnectWifi_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DisconnectWifi_I);
			return cb_DisconnectWifi_I;
		}

		/// <summary>
		/// Passes the int argument straight through to the managed method.
		/// </summary>
		static void n_DisconnectWifi_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectWifi (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for DisconnectWifi, cached on first access.
		/// </summary>
		static IntPtr id_DisconnectWifi_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='DisconnectWifi' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("DisconnectWifi", "(I)V", "GetDisconnectWifi_IHandler")]
		public virtual unsafe void DisconnectWifi (int p0)
		{
			// (I)V is one int parameter and no return value.
			if (id_DisconnectWifi_I == IntPtr.Zero)
				id_DisconnectWifi_I = JNIEnv.GetMethodID (class_ref, "DisconnectWifi", "(I)V");
			// One stack JValue holds the int for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for an exact WifiAdmin, nonvirtual call on ThresholdClass for
			// subclasses, with the argument attached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_DisconnectWifi_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DisconnectWifi", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the LookUpScan callback.
		/// </summary>
		static Delegate cb_LookUpScan;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on LookUpScan.
		/// </summary>
		static Delegate GetLookUpScanHandler ()
		{
			if (cb_LookUpScan == null)
				cb_LookUpScan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LookUpScan);
			return cb_LookUpScan;
		}

		/// <summary>
		/// Forwards a Java call to the managed LookUpScan method.
		/// </summary>
		static IntPtr n_LookUpScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned StringBuilder wrapper is turned into a local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.LookUpScan ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for LookUpScan, cached on first access.
		/// </summary>
		static IntPtr id_LookUpScan;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='LookUpScan' and count(parameter)=0]"
		[Register ("LookUpScan", "()Ljava/lang/StringBuilder;", "GetLookUpScanHandler")]
		public virtual unsafe global::Java.Lang.StringBuilder LookUpScan ()
		{
			// The return type is java/lang/StringBuilder, so the result is a Java builder object,
			// not a managed string.
			if (id_LookUpScan == IntPtr.Zero)
				id_LookUpScan = JNIEnv.GetMethodID (class_ref, "LookUpScan", "()Ljava/lang/StringBuilder;");
			// GetObject wraps the returned local reference and takes ownership of it through
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (JNIEnv.CallObjectMethod  (Handle, id_LookUpScan), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "LookUpScan", "()Ljava/lang/StringBuilder;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the OpenWifi callback.
		/// </summary>
		static Delegate cb_OpenWifi;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OpenWifi.
		/// </summary>
		static Delegate GetOpenWifiHandler ()
		{
			if (cb_OpenWifi == null)
				cb_OpenWifi = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenWifi);
			return cb_OpenWifi;
		}

		/// <summary>
		/// Forwards a Java call to the managed OpenWifi method.
		/// </summary>
		static void n_OpenWifi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenWifi ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for OpenWifi, cached on first access.
		/// </summary>
		static IntPtr id_OpenWifi;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='OpenWifi' and count(parameter)=0]"
		[Register ("OpenWifi", "()V", "GetOpenWifiHandler")]
		public virtual unsafe void OpenWifi ()
		{
			// Lazily resolves the method ID against class_ref.
			if (id_OpenWifi == IntPtr.Zero)
				id_OpenWifi = JNIEnv.GetMethodID (class_ref, "OpenWifi", "()V");
			// Virtual call for an exact WifiAdmin, nonvirtual call on ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_OpenWifi);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "OpenWifi", "()V"));
		}

		/// <summary>
		/// Delegate cache for the ReleaseWifiLock callback.
		/// </summary>
		static Delegate cb_ReleaseWifiLock;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ReleaseWifiLock.
		/// </summary>
		static Delegate GetReleaseWifiLockHandler ()
		{
			if (cb_ReleaseWifiLock == null)
				cb_ReleaseWifiLock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseWifiLock);
			return cb_ReleaseWifiLock;
		}

		/// <summary>
		/// Forwards a Java call to the managed ReleaseWifiLock method.
		/// </summary>
		static void n_ReleaseWifiLock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseWifiLock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for ReleaseWifiLock, cached on first access.
		/// </summary>
		static IntPtr id_ReleaseWifiLock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='ReleaseWifiLock' and count(parameter)=0]"
		[Register ("ReleaseWifiLock", "()V", "GetReleaseWifiLockHandler")]
		public virtual unsafe void ReleaseWifiLock ()
		{
			// Lazily resolves the method ID against class_ref.
			if (id_ReleaseWifiLock == IntPtr.Zero)
				id_ReleaseWifiLock = JNIEnv.GetMethodID (class_ref, "ReleaseWifiLock", "()V");
			// Virtual call for an exact WifiAdmin, nonvirtual call on ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ReleaseWifiLock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReleaseWifiLock", "()V"));
		}

		/// <summary>
		/// Delegate cache for the StartScan callback.
		/// </summary>
		static Delegate cb_StartScan;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on StartScan.
		/// </summary>
		static Delegate GetStartScanHandler ()
		{
			if (cb_StartScan == null)
				cb_StartScan = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartScan);
			return cb_StartScan;
		}

		/// <summary>
		/// Forwards a Java call to the managed StartScan method.
		/// </summary>
		static void n_StartScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Velletia.Genersdk.Tools.Emtmf.WifiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartScan ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for StartScan, cached on first access.
		/// </summary>
		static IntPtr id_StartScan;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velletia.genersdk.Tools.emtmf']/class[@name='WifiAdmin']/method[@name='StartScan' and count(parameter)=0]"
		[Register ("StartScan", "()V", "GetStartScanHandler")]
		public virtual unsafe void StartScan ()
		{
			// Lazily resolves the method ID against class_ref.
			if (id_StartScan == IntPtr.Zero)
				id_StartScan = JNIEnv.GetMethodID (class_ref, "StartScan", "()V");
			// The method returns nothing, so the wrapper produces no result for callers to read.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_StartScan);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StartScan", "()V"));
		}

	}
}
