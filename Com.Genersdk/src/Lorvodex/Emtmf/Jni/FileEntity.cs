/*
 * Wraps a Java object of class com/lorvodex/emtmf/jni/FileEntity so managed code can read and
 * write its data through JNI. It offers two ways in. The DClient-style properties get and set Java
 * fields directly by field ID. The D_client-style virtual properties call the Java getter and
 * setter methods. JNI field, method and class IDs are looked up on first use and kept in static
 * fields shared by all instances. The n_* callbacks and their Get*Handler factories run the other
 * way: Java code calling those getters and setters on a managed subclass reaches the managed
 * property overrides through them.
 */
using System;
using Android.Runtime;

namespace Com.Lorvodex.Emtmf.Jni
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']"
	[global::Android.Runtime.Register ("com/lorvodex/emtmf/jni/FileEntity", DoNotGenerateAcw=true)]
	public class FileEntity : global::Java.Lang.Object {


		/// <summary>
		/// Cached JNI field ID for d_client. It stays IntPtr.Zero until the first get or set looks
		/// it up. Because it is static, one lookup serves every instance for the life of the
		/// process.
		/// </summary>
		static IntPtr d_client_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/field[@name='d_client']"
		[Register ("d_client")]
		public string DClient {
			// Reads the Java field itself rather than calling getD_client, so no Java getter logic
			// and no managed override of D_client takes part.
			get {
				// The field ID is fetched lazily against class_ref. The "Ljava/lang/String;"
				// signature must match the Java field's declared type for GetFieldID to find it.
				if (d_client_jfieldId == IntPtr.Zero)
					d_client_jfieldId = JNIEnv.GetFieldID (class_ref, "d_client", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, d_client_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to GetString,
				// which releases it after converting. That is why this getter has no
				// DeleteLocalRef of its own.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (d_client_jfieldId == IntPtr.Zero)
					d_client_jfieldId = JNIEnv.GetFieldID (class_ref, "d_client", "Ljava/lang/String;");
				// A new local Java string is made from the managed value. This setter owns that
				// local reference and must release it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Once stored, the Java field holds its own reference to the string, so the
					// local reference is no longer needed after this call.
					JNIEnv.SetField (Handle, d_client_jfieldId, native_value);
				} finally {
					// Deleting in finally releases the local reference even if SetField throws.
					// JNI local reference slots are limited per native frame, so a leak in a loop
					// would add up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for d_deviceid. It is cached lazily in the same way as d_client_jfieldId and
		/// shared by DDeviceid's getter and setter.
		/// </summary>
		static IntPtr d_deviceid_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/field[@name='d_deviceid']"
		[Register ("d_deviceid")]
		public string DDeviceid {
			// Same direct field read as DClient. It bypasses getD_deviceid and any override of
			// D_deviceid.
			get {
				if (d_deviceid_jfieldId == IntPtr.Zero)
					d_deviceid_jfieldId = JNIEnv.GetFieldID (class_ref, "d_deviceid", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, d_deviceid_jfieldId);
				// The local reference is released by GetString through TransferLocalRef, as in
				// DClient.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (d_deviceid_jfieldId == IntPtr.Zero)
					d_deviceid_jfieldId = JNIEnv.GetFieldID (class_ref, "d_deviceid", "Ljava/lang/String;");
				// This local string reference belongs to this setter until the finally block below
				// deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, d_deviceid_jfieldId, native_value);
				} finally {
					// Always runs, so a failed SetField cannot leak the local reference made by
					// NewString.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for d_license. It is zero until first access and then reused by both accessors
		/// of DLicense.
		/// </summary>
		static IntPtr d_license_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/field[@name='d_license']"
		[Register ("d_license")]
		public string DLicense {
			// Direct read of the Java field d_license. It works around getD_license and the
			// virtual D_license property.
			get {
				if (d_license_jfieldId == IntPtr.Zero)
					d_license_jfieldId = JNIEnv.GetFieldID (class_ref, "d_license", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, d_license_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (d_license_jfieldId == IntPtr.Zero)
					d_license_jfieldId = JNIEnv.GetFieldID (class_ref, "d_license", "Ljava/lang/String;");
				// The managed string is copied into a new Java string held by a local reference,
				// which the finally block releases.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, d_license_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for d_macaddr, looked up lazily against class_ref like the others.
		/// </summary>
		static IntPtr d_macaddr_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/field[@name='d_macaddr']"
		[Register ("d_macaddr")]
		public string DMacaddr {
			// Reads d_macaddr straight from the Java object, with no Java method call.
			get {
				if (d_macaddr_jfieldId == IntPtr.Zero)
					d_macaddr_jfieldId = JNIEnv.GetFieldID (class_ref, "d_macaddr", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, d_macaddr_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (d_macaddr_jfieldId == IntPtr.Zero)
					d_macaddr_jfieldId = JNIEnv.GetFieldID (class_ref, "d_macaddr", "Ljava/lang/String;");
				// A new local reference is made for the value. Its deletion below is required
				// whether SetField succeeds or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, d_macaddr_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for d_manufacturer, fetched on first use by either accessor of DManufacturer.
		/// </summary>
		static IntPtr d_manufacturer_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/field[@name='d_manufacturer']"
		[Register ("d_manufacturer")]
		public string DManufacturer {
			// Direct field read. A subclass override of D_manufacturer has no effect on what this
			// returns.
			get {
				if (d_manufacturer_jfieldId == IntPtr.Zero)
					d_manufacturer_jfieldId = JNIEnv.GetFieldID (class_ref, "d_manufacturer", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, d_manufacturer_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (d_manufacturer_jfieldId == IntPtr.Zero)
					d_manufacturer_jfieldId = JNIEnv.GetFieldID (class_ref, "d_manufacturer", "Ljava/lang/String;");
				// The local string reference made here is released in the finally block after the
				// Java field takes its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, d_manufacturer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for d_productmodel, static and cached after the first lookup.
		/// </summary>
		static IntPtr d_productmodel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/field[@name='d_productmodel']"
		[Register ("d_productmodel")]
		public string DProductmodel {
			// Reads d_productmodel directly and converts it to a managed string, releasing the
			// local reference on the way.
			get {
				if (d_productmodel_jfieldId == IntPtr.Zero)
					d_productmodel_jfieldId = JNIEnv.GetFieldID (class_ref, "d_productmodel", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, d_productmodel_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (d_productmodel_jfieldId == IntPtr.Zero)
					d_productmodel_jfieldId = JNIEnv.GetFieldID (class_ref, "d_productmodel", "Ljava/lang/String;");
				// Same ownership rule as the other string setters: NewString's local reference is
				// deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, d_productmodel_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for the int field d_softprivateid. It is shared by both accessors of
		/// DSoftprivateid.
		/// </summary>
		static IntPtr d_softprivateid_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/field[@name='d_softprivateid']"
		[Register ("d_softprivateid")]
		public int DSoftprivateid {
			// For a primitive field, GetIntField returns the value itself. No Java object
			// reference is created, so there is nothing to release.
			get {
				if (d_softprivateid_jfieldId == IntPtr.Zero)
					d_softprivateid_jfieldId = JNIEnv.GetFieldID (class_ref, "d_softprivateid", "I");
				return JNIEnv.GetIntField (Handle, d_softprivateid_jfieldId);
			}
			set {
				if (d_softprivateid_jfieldId == IntPtr.Zero)
					d_softprivateid_jfieldId = JNIEnv.GetFieldID (class_ref, "d_softprivateid", "I");
				// The int overload of SetField writes the value directly. Unlike the string
				// setters, it needs no NewString and no cleanup.
				JNIEnv.SetField (Handle, d_softprivateid_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the JNI class reference for FileEntity. FindClass fills it through the ref
		/// parameter on first use, and later reads return the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID, method ID and constructor lookup in this class goes through this
		/// property. That makes it the single place the Java class name is resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lorvodex/emtmf/jni/FileEntity", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used as the fixed target of nonvirtual calls when the instance is a
		/// managed subclass. This is what keeps base-class calls pinned to FileEntity's own Java
		/// methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every virtual accessor. Equality means the instance is
		/// exactly FileEntity, which allows ordinary virtual Java dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FileEntity); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one. The transfer argument
		/// tells the base class whether to take over, copy or leave the caller's reference.
		/// </summary>
		protected FileEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor. It is only used when constructing
		/// an exact FileEntity.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/constructor[@name='FileEntity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FileEntity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object is already attached to this instance, so
			// making another one would create a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own type
				// so that its Java counterpart, not plain FileEntity, is constructed. Calls to
				// overridden methods can then reach managed code.
				if (GetType () != typeof (FileEntity)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							 JniHandleOwnership.TransferLocalRef);
					// The creation is split into start and finish calls. SetHandle has already
					// bound the new Java object to this managed instance by the time the Java
					// constructor body runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only the exact FileEntity path uses the cached constructor ID. The subclass path
				// identifies the constructor by signature instead.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						 JniHandleOwnership.TransferLocalRef);
				// The same two-step creation as the subclass branch, but targeting class_ref and
				// the cached "<init>" method ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getD_client callback. It is created at most once by
		/// GetGetD_clientHandler.
		/// </summary>
		static Delegate cb_getD_client;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on D_client's getter. When Java
		/// calls getD_client on a Java object backed by a managed subclass, this handler supplies
		/// the delegate to invoke.
		/// </summary>
		static Delegate GetGetD_clientHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetD_client in a delegate of matching shape:
			// two pointers in (JNI environment and this) and one pointer out.
			if (cb_getD_client == null)
				cb_getD_client = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetD_client);
			return cb_getD_client;
		}

		/// <summary>
		/// Entry point from Java into managed code. jnienv is the calling thread's JNI environment,
		/// and native__this is the Java object whose getter was invoked.
		/// </summary>
		static IntPtr n_GetD_client (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns the reference to this. The lookup
			// only finds or wraps the managed peer without taking over that reference.
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This goes through the virtual property, so a managed override's value is what Java
			// receives. NewString returns a fresh local reference that goes back to the Java
			// caller as the result.
			return JNIEnv.NewString (__this.D_client);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setD_client callback, lazily built in the same way as
		/// cb_getD_client.
		/// </summary>
		static Delegate cb_setD_client_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Supplied through the Register attribute on D_client's setter. Java calls to setD_client
		/// on managed-subclass objects arrive through the delegate it returns.
		/// </summary>
		static Delegate GetSetD_client_Ljava_lang_String_Handler ()
		{
			if (cb_setD_client_Ljava_lang_String_ == null)
				cb_setD_client_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetD_client_Ljava_lang_String_);
			return cb_setD_client_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the Java string argument passed to setD_client. Its reference belongs to
		/// the Java caller for the duration of the call.
		/// </summary>
		static void n_SetD_client_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer converts the argument without releasing it, because the caller, not
			// this callback, owns that local reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter, so a managed override of D_client receives the
			// value.
			__this.D_client = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getD_client. It is used only on the virtual path, where the
		/// instance is exactly FileEntity.
		/// </summary>
		static IntPtr id_getD_client;
		static IntPtr id_setD_client_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java getter and setter rather than touching the field. Because it is virtual,
		/// a managed subclass can override it, and Java callers reach that override through the n_
		/// callbacks above.
		/// </summary>
		public virtual unsafe string D_client {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/method[@name='getD_client' and count(parameter)=0]"
			[Register ("getD_client", "()Ljava/lang/String;", "GetGetD_clientHandler")]
			get {
				// The lookup is against class_ref, so the cached ID refers to FileEntity's
				// getD_client. Dispatch still goes to the runtime class of the Java object.
				if (id_getD_client == IntPtr.Zero)
					id_getD_client = JNIEnv.GetMethodID (class_ref, "getD_client", "()Ljava/lang/String;");
				try {

					// An exact FileEntity makes a normal virtual call. For a subclass, the
					// nonvirtual call forces FileEntity's own Java implementation. For example, if
					// a subclass overrides D_client and calls base.D_client, a virtual call would
					// land in the subclass's Java method, which calls n_GetD_client, which calls
					// the override again, without end.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getD_client), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getD_client", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The third Register argument ties this setter to
			// GetSetD_client_Ljava_lang_String_Handler, completing the Java-to-managed route for
			// setD_client.
			[Register ("setD_client", "(Ljava/lang/String;)V", "GetSetD_client_Ljava_lang_String_Handler")]
			set {
				if (id_setD_client_Ljava_lang_String_ == IntPtr.Zero)
					id_setD_client_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setD_client", "(Ljava/lang/String;)V");
				// The local reference made here is passed as the method argument and released in
				// finally after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				// JNI method calls take their arguments as a JValue array. One stack slot is
				// enough for the single String parameter, and stackalloc is why the property is
				// marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					// Same dispatch rule as the getter. On the subclass branch, the method ID is
					// looked up on every call instead of being taken from
					// id_setD_client_Ljava_lang_String_.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setD_client_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setD_client", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released whether or not the Java setter throws. The Java side keeps its own
					// reference if it stores the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getD_deviceid callbacks into managed code.
		/// </summary>
		static Delegate cb_getD_deviceid;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on D_deviceid's getter.
		/// </summary>
		static Delegate GetGetD_deviceidHandler ()
		{
			if (cb_getD_deviceid == null)
				cb_getD_deviceid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetD_deviceid);
			return cb_getD_deviceid;
		}

		/// <summary>
		/// Returns D_deviceid as read through the virtual property, wrapped in a new Java string
		/// for the Java caller.
		/// </summary>
		static IntPtr n_GetD_deviceid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.D_deviceid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setD_deviceid callbacks. It is created on first request.
		/// </summary>
		static Delegate cb_setD_deviceid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetD_deviceid_Ljava_lang_String_Handler ()
		{
			if (cb_setD_deviceid_Ljava_lang_String_ == null)
				cb_setD_deviceid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetD_deviceid_Ljava_lang_String_);
			return cb_setD_deviceid_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java argument and forwards it to the virtual D_deviceid setter.
		/// </summary>
		static void n_SetD_deviceid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is not released here, since the Java caller owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.D_deviceid = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getD_deviceid;
		static IntPtr id_setD_deviceid_Ljava_lang_String_;
		/// <summary>
		/// Virtual wrapper over the Java methods getD_deviceid and setD_deviceid, separate from the
		/// direct field access in DDeviceid.
		/// </summary>
		public virtual unsafe string D_deviceid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/method[@name='getD_deviceid' and count(parameter)=0]"
			[Register ("getD_deviceid", "()Ljava/lang/String;", "GetGetD_deviceidHandler")]
			get {
				if (id_getD_deviceid == IntPtr.Zero)
					id_getD_deviceid = JNIEnv.GetMethodID (class_ref, "getD_deviceid", "()Ljava/lang/String;");
				try {

					// Virtual call for an exact FileEntity, and a nonvirtual call pinned to
					// ThresholdClass for subclasses, so base calls from an override do not loop
					// back into it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getD_deviceid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getD_deviceid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setD_deviceid", "(Ljava/lang/String;)V", "GetSetD_deviceid_Ljava_lang_String_Handler")]
			set {
				if (id_setD_deviceid_Ljava_lang_String_ == IntPtr.Zero)
					id_setD_deviceid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setD_deviceid", "(Ljava/lang/String;)V");
				// The new string's local reference is owned here until the finally block deletes
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					// The setter branches on the same type check as the getter, for the same
					// reason.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setD_deviceid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setD_deviceid", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate backing Java-to-managed calls of getD_license.
		/// </summary>
		static Delegate cb_getD_license;
#pragma warning disable 0169
		static Delegate GetGetD_licenseHandler ()
		{
			if (cb_getD_license == null)
				cb_getD_license = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetD_license);
			return cb_getD_license;
		}

		/// <summary>
		/// Java-side getD_license calls on a managed subclass end here and return the overridden
		/// D_license value as a new Java string.
		/// </summary>
		static IntPtr n_GetD_license (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.D_license);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setD_license callbacks.
		/// </summary>
		static Delegate cb_setD_license_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetD_license_Ljava_lang_String_Handler ()
		{
			if (cb_setD_license_Ljava_lang_String_ == null)
				cb_setD_license_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetD_license_Ljava_lang_String_);
			return cb_setD_license_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument is converted with DoNotTransfer and passed to the virtual D_license setter.
		/// </summary>
		static void n_SetD_license_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.D_license = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getD_license;
		static IntPtr id_setD_license_Ljava_lang_String_;
		/// <summary>
		/// Virtual property over getD_license and setD_license. Only this path, not DLicense, is
		/// affected by managed overrides.
		/// </summary>
		public virtual unsafe string D_license {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/method[@name='getD_license' and count(parameter)=0]"
			[Register ("getD_license", "()Ljava/lang/String;", "GetGetD_licenseHandler")]
			get {
				if (id_getD_license == IntPtr.Zero)
					id_getD_license = JNIEnv.GetMethodID (class_ref, "getD_license", "()Ljava/lang/String;");
				try {

					// A subclass instance takes the nonvirtual branch so that FileEntity's Java
					// getD_license runs rather than the subclass's.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getD_license), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getD_license", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setD_license", "(Ljava/lang/String;)V", "GetSetD_license_Ljava_lang_String_Handler")]
			set {
				if (id_setD_license_Ljava_lang_String_ == IntPtr.Zero)
					id_setD_license_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setD_license", "(Ljava/lang/String;)V");
				// The local Java string made for the argument is deleted in the finally block
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setD_license_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setD_license", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getD_macaddr callbacks from Java.
		/// </summary>
		static Delegate cb_getD_macaddr;
#pragma warning disable 0169
		static Delegate GetGetD_macaddrHandler ()
		{
			if (cb_getD_macaddr == null)
				cb_getD_macaddr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetD_macaddr);
			return cb_getD_macaddr;
		}

		/// <summary>
		/// Bridges a Java call of getD_macaddr to the managed D_macaddr property and returns its
		/// value as a new Java string.
		/// </summary>
		static IntPtr n_GetD_macaddr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.D_macaddr);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setD_macaddr callbacks from Java.
		/// </summary>
		static Delegate cb_setD_macaddr_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetD_macaddr_Ljava_lang_String_Handler ()
		{
			if (cb_setD_macaddr_Ljava_lang_String_ == null)
				cb_setD_macaddr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetD_macaddr_Ljava_lang_String_);
			return cb_setD_macaddr_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's setD_macaddr argument, converted without taking ownership, to the
		/// managed setter.
		/// </summary>
		static void n_SetD_macaddr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.D_macaddr = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getD_macaddr;
		static IntPtr id_setD_macaddr_Ljava_lang_String_;
		/// <summary>
		/// Java method-based counterpart of DMacaddr. Reads and writes go through getD_macaddr and
		/// setD_macaddr.
		/// </summary>
		public virtual unsafe string D_macaddr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/method[@name='getD_macaddr' and count(parameter)=0]"
			[Register ("getD_macaddr", "()Ljava/lang/String;", "GetGetD_macaddrHandler")]
			get {
				if (id_getD_macaddr == IntPtr.Zero)
					id_getD_macaddr = JNIEnv.GetMethodID (class_ref, "getD_macaddr", "()Ljava/lang/String;");
				try {

					// The same exact-type test picks virtual or nonvirtual dispatch, keeping base
					// calls from a managed override out of a callback loop.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getD_macaddr), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getD_macaddr", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setD_macaddr", "(Ljava/lang/String;)V", "GetSetD_macaddr_Ljava_lang_String_Handler")]
			set {
				if (id_setD_macaddr_Ljava_lang_String_ == IntPtr.Zero)
					id_setD_macaddr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setD_macaddr", "(Ljava/lang/String;)V");
				// The value becomes a local Java string reference that this setter must delete
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setD_macaddr_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setD_macaddr", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getD_manufacturer callbacks.
		/// </summary>
		static Delegate cb_getD_manufacturer;
#pragma warning disable 0169
		static Delegate GetGetD_manufacturerHandler ()
		{
			if (cb_getD_manufacturer == null)
				cb_getD_manufacturer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetD_manufacturer);
			return cb_getD_manufacturer;
		}

		/// <summary>
		/// Runs when Java calls getD_manufacturer on a managed subclass instance, and returns the
		/// managed property's value.
		/// </summary>
		static IntPtr n_GetD_manufacturer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.D_manufacturer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setD_manufacturer callbacks.
		/// </summary>
		static Delegate cb_setD_manufacturer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetD_manufacturer_Ljava_lang_String_Handler ()
		{
			if (cb_setD_manufacturer_Ljava_lang_String_ == null)
				cb_setD_manufacturer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetD_manufacturer_Ljava_lang_String_);
			return cb_setD_manufacturer_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, leaving its reference with the caller, and assigns it
		/// through the virtual setter.
		/// </summary>
		static void n_SetD_manufacturer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.D_manufacturer = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getD_manufacturer;
		static IntPtr id_setD_manufacturer_Ljava_lang_String_;
		/// <summary>
		/// Virtual Java-method property for manufacturer data, distinct from DManufacturer's direct
		/// field access.
		/// </summary>
		public virtual unsafe string D_manufacturer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/method[@name='getD_manufacturer' and count(parameter)=0]"
			[Register ("getD_manufacturer", "()Ljava/lang/String;", "GetGetD_manufacturerHandler")]
			get {
				if (id_getD_manufacturer == IntPtr.Zero)
					id_getD_manufacturer = JNIEnv.GetMethodID (class_ref, "getD_manufacturer", "()Ljava/lang/String;");
				try {

					// The subclass branch resolves getD_manufacturer on ThresholdClass on each
					// call instead of using the cached id_getD_manufacturer.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getD_manufacturer), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getD_manufacturer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setD_manufacturer", "(Ljava/lang/String;)V", "GetSetD_manufacturer_Ljava_lang_String_Handler")]
			set {
				if (id_setD_manufacturer_Ljava_lang_String_ == IntPtr.Zero)
					id_setD_manufacturer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setD_manufacturer", "(Ljava/lang/String;)V");
				// The local reference from NewString is released in finally after the Java setter
				// returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setD_manufacturer_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setD_manufacturer", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getD_productmodel callbacks.
		/// </summary>
		static Delegate cb_getD_productmodel;
#pragma warning disable 0169
		static Delegate GetGetD_productmodelHandler ()
		{
			if (cb_getD_productmodel == null)
				cb_getD_productmodel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetD_productmodel);
			return cb_getD_productmodel;
		}

		/// <summary>
		/// Returns the managed D_productmodel value to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetD_productmodel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.D_productmodel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setD_productmodel callbacks.
		/// </summary>
		static Delegate cb_setD_productmodel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetD_productmodel_Ljava_lang_String_Handler ()
		{
			if (cb_setD_productmodel_Ljava_lang_String_ == null)
				cb_setD_productmodel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetD_productmodel_Ljava_lang_String_);
			return cb_setD_productmodel_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes Java's borrowed string argument to the virtual D_productmodel setter.
		/// </summary>
		static void n_SetD_productmodel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.D_productmodel = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getD_productmodel;
		static IntPtr id_setD_productmodel_Ljava_lang_String_;
		/// <summary>
		/// Virtual wrapper over getD_productmodel and setD_productmodel that subclasses can
		/// override.
		/// </summary>
		public virtual unsafe string D_productmodel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/method[@name='getD_productmodel' and count(parameter)=0]"
			[Register ("getD_productmodel", "()Ljava/lang/String;", "GetGetD_productmodelHandler")]
			get {
				if (id_getD_productmodel == IntPtr.Zero)
					id_getD_productmodel = JNIEnv.GetMethodID (class_ref, "getD_productmodel", "()Ljava/lang/String;");
				try {

					// The exact-type check chooses a virtual call, or a nonvirtual call on
					// FileEntity's Java class for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getD_productmodel), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getD_productmodel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setD_productmodel", "(Ljava/lang/String;)V", "GetSetD_productmodel_Ljava_lang_String_Handler")]
			set {
				if (id_setD_productmodel_Ljava_lang_String_ == IntPtr.Zero)
					id_setD_productmodel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setD_productmodel", "(Ljava/lang/String;)V");
				// This setter owns the local string reference until the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setD_productmodel_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setD_productmodel", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getD_softprivateid callbacks. The delegate returns an int rather
		/// than a reference.
		/// </summary>
		static Delegate cb_getD_softprivateid;
#pragma warning disable 0169
		static Delegate GetGetD_softprivateidHandler ()
		{
			if (cb_getD_softprivateid == null)
				cb_getD_softprivateid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetD_softprivateid);
			return cb_getD_softprivateid;
		}

		/// <summary>
		/// Returns the managed int as is. A primitive return needs no Java object and no reference
		/// handling.
		/// </summary>
		static int n_GetD_softprivateid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.D_softprivateid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setD_softprivateid callbacks, taking the int argument directly.
		/// </summary>
		static Delegate cb_setD_softprivateid_I;
#pragma warning disable 0169
		static Delegate GetSetD_softprivateid_IHandler ()
		{
			if (cb_setD_softprivateid_I == null)
				cb_setD_softprivateid_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetD_softprivateid_I);
			return cb_setD_softprivateid_I;
		}

		/// <summary>
		/// The int argument arrives by value, so, unlike the string callbacks, nothing needs
		/// converting or releasing.
		/// </summary>
		static void n_SetD_softprivateid_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.D_softprivateid = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getD_softprivateid;
		static IntPtr id_setD_softprivateid_I;
		/// <summary>
		/// Virtual int property over getD_softprivateid and setD_softprivateid, separate from
		/// DSoftprivateid's direct field access.
		/// </summary>
		public virtual unsafe int D_softprivateid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/method[@name='getD_softprivateid' and count(parameter)=0]"
			[Register ("getD_softprivateid", "()I", "GetGetD_softprivateidHandler")]
			get {
				if (id_getD_softprivateid == IntPtr.Zero)
					id_getD_softprivateid = JNIEnv.GetMethodID (class_ref, "getD_softprivateid", "()I");
				try {

					// CallIntMethod returns the Java int directly. The subclass branch pins the
					// call to ThresholdClass like the other accessors.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getD_softprivateid);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getD_softprivateid", "()I"));
				} finally {
				}
			}
			[Register ("setD_softprivateid", "(I)V", "GetSetD_softprivateid_IHandler")]
			set {
				if (id_setD_softprivateid_I == IntPtr.Zero)
					id_setD_softprivateid_I = JNIEnv.GetMethodID (class_ref, "setD_softprivateid", "(I)V");
				// The single JValue carries the int by value. Since no local reference is made,
				// nothing has to be freed afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setD_softprivateid_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setD_softprivateid", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getEmtmfresult callbacks. Emtmfresult is reachable only through Java
		/// methods here, with no direct field wrapper in this class.
		/// </summary>
		static Delegate cb_getEmtmfresult;
#pragma warning disable 0169
		static Delegate GetGetEmtmfresultHandler ()
		{
			if (cb_getEmtmfresult == null)
				cb_getEmtmfresult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEmtmfresult);
			return cb_getEmtmfresult;
		}

		/// <summary>
		/// Hands Java the int from the managed Emtmfresult property, including any subclass
		/// override.
		/// </summary>
		static int n_GetEmtmfresult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Emtmfresult;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setEmtmfresult callbacks.
		/// </summary>
		static Delegate cb_setEmtmfresult_I;
#pragma warning disable 0169
		static Delegate GetSetEmtmfresult_IHandler ()
		{
			if (cb_setEmtmfresult_I == null)
				cb_setEmtmfresult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEmtmfresult_I);
			return cb_setEmtmfresult_I;
		}

		/// <summary>
		/// Forwards Java's int argument to the virtual Emtmfresult setter.
		/// </summary>
		static void n_SetEmtmfresult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Emtmfresult = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getEmtmfresult;
		static IntPtr id_setEmtmfresult_I;
		/// <summary>
		/// Int property mapped to getEmtmfresult and setEmtmfresult. Both directions go through
		/// Java method calls.
		/// </summary>
		public virtual unsafe int Emtmfresult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/method[@name='getEmtmfresult' and count(parameter)=0]"
			[Register ("getEmtmfresult", "()I", "GetGetEmtmfresultHandler")]
			get {
				if (id_getEmtmfresult == IntPtr.Zero)
					id_getEmtmfresult = JNIEnv.GetMethodID (class_ref, "getEmtmfresult", "()I");
				try {

					// Virtual call for an exact FileEntity. A nonvirtual call on ThresholdClass
					// for subclasses avoids re-entering a managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getEmtmfresult);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEmtmfresult", "()I"));
				} finally {
				}
			}
			[Register ("setEmtmfresult", "(I)V", "GetSetEmtmfresult_IHandler")]
			set {
				if (id_setEmtmfresult_I == IntPtr.Zero)
					id_setEmtmfresult_I = JNIEnv.GetMethodID (class_ref, "setEmtmfresult", "(I)V");
				// One JValue holds the int argument. No local references are involved, so the
				// finally block has nothing to release.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEmtmfresult_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEmtmfresult", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getFeedbacktime callbacks. Like Emtmfresult, Feedbacktime has only
		/// method-based access in this class.
		/// </summary>
		static Delegate cb_getFeedbacktime;
#pragma warning disable 0169
		static Delegate GetGetFeedbacktimeHandler ()
		{
			if (cb_getFeedbacktime == null)
				cb_getFeedbacktime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeedbacktime);
			return cb_getFeedbacktime;
		}

		/// <summary>
		/// Returns the managed Feedbacktime string to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetFeedbacktime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Feedbacktime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setFeedbacktime callbacks.
		/// </summary>
		static Delegate cb_setFeedbacktime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFeedbacktime_Ljava_lang_String_Handler ()
		{
			if (cb_setFeedbacktime_Ljava_lang_String_ == null)
				cb_setFeedbacktime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFeedbacktime_Ljava_lang_String_);
			return cb_setFeedbacktime_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string argument and assigns it through the virtual
		/// Feedbacktime setter.
		/// </summary>
		static void n_SetFeedbacktime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Feedbacktime = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFeedbacktime;
		static IntPtr id_setFeedbacktime_Ljava_lang_String_;
		/// <summary>
		/// String property over getFeedbacktime and setFeedbacktime. It is virtual, so subclass
		/// overrides are also what Java callers see.
		/// </summary>
		public virtual unsafe string Feedbacktime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/method[@name='getFeedbacktime' and count(parameter)=0]"
			[Register ("getFeedbacktime", "()Ljava/lang/String;", "GetGetFeedbacktimeHandler")]
			get {
				if (id_getFeedbacktime == IntPtr.Zero)
					id_getFeedbacktime = JNIEnv.GetMethodID (class_ref, "getFeedbacktime", "()Ljava/lang/String;");
				try {

					// Chooses virtual or nonvirtual dispatch by comparing the runtime type with
					// ThresholdType.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFeedbacktime), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFeedbacktime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFeedbacktime", "(Ljava/lang/String;)V", "GetSetFeedbacktime_Ljava_lang_String_Handler")]
			set {
				if (id_setFeedbacktime_Ljava_lang_String_ == IntPtr.Zero)
					id_setFeedbacktime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFeedbacktime", "(Ljava/lang/String;)V");
				// The local string reference made here is deleted in the finally block once the
				// Java setter has run.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFeedbacktime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFeedbacktime", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getSendtime callbacks. Sendtime, too, has no direct field wrapper
		/// here.
		/// </summary>
		static Delegate cb_getSendtime;
#pragma warning disable 0169
		static Delegate GetGetSendtimeHandler ()
		{
			if (cb_getSendtime == null)
				cb_getSendtime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSendtime);
			return cb_getSendtime;
		}

		/// <summary>
		/// Bridges Java's getSendtime to the managed Sendtime property and returns a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetSendtime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sendtime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setSendtime callbacks.
		/// </summary>
		static Delegate cb_setSendtime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSendtime_Ljava_lang_String_Handler ()
		{
			if (cb_setSendtime_Ljava_lang_String_ == null)
				cb_setSendtime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSendtime_Ljava_lang_String_);
			return cb_setSendtime_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes the Java caller's string argument, left under the caller's ownership, to the
		/// virtual Sendtime setter.
		/// </summary>
		static void n_SetSendtime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorvodex.Emtmf.Jni.FileEntity __this = global::Java.Lang.Object.GetObject<global::Com.Lorvodex.Emtmf.Jni.FileEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Sendtime = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSendtime;
		static IntPtr id_setSendtime_Ljava_lang_String_;
		/// <summary>
		/// Virtual string property over getSendtime and setSendtime, following the same dispatch
		/// and reference rules as the other string properties.
		/// </summary>
		public virtual unsafe string Sendtime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvodex.emtmf.jni']/class[@name='FileEntity']/method[@name='getSendtime' and count(parameter)=0]"
			[Register ("getSendtime", "()Ljava/lang/String;", "GetGetSendtimeHandler")]
			get {
				if (id_getSendtime == IntPtr.Zero)
					id_getSendtime = JNIEnv.GetMethodID (class_ref, "getSendtime", "()Ljava/lang/String;");
				try {

					// An exact FileEntity dispatches virtually. Subclasses call FileEntity's Java
					// getSendtime nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSendtime), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSendtime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSendtime", "(Ljava/lang/String;)V", "GetSetSendtime_Ljava_lang_String_Handler")]
			set {
				if (id_setSendtime_Ljava_lang_String_ == IntPtr.Zero)
					id_setSendtime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSendtime", "(Ljava/lang/String;)V");
				// NewString's local reference is this setter's to release, which the finally block
				// does.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSendtime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSendtime", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleted even when the Java call throws, so repeated failing sets do not
					// exhaust local reference slots.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
