/*
 * Exposes a Java configuration class to C# as a set of named constants plus a few members reached
 * through JNI. Most values are plain C# constants that mirror Java static fields by their Register
 * names, so reading them never calls into Java. The log send address and the nested EventViewType
 * entries are read from the Java side at call time. For these, class_ref finds and caches the
 * class handle, each member caches its own field or method ID on first use, and the wrapper takes
 * over the JNI local reference each call returns. The public constructor creates a matching Java
 * object and takes a separate path when the runtime type is a subclass.
 */
using Android.Runtime;
using Java.Lang;
using System;

namespace Com.Baidu.Mobstat {
    /// <summary>
    /// DoNotGenerateAcw=true means no Android callable wrapper is produced for this type, so the
    /// Java class must already exist under the registered name.
    /// </summary>
    [global::Android.Runtime.Register ("com/baidu/mobstat/Config", DoNotGenerateAcw=true)]
    public class Config : global::Java.Lang.Object {
        /// <summary>
        /// These are C# const members, so their values are copied into calling assemblies at build
        /// time; changing one here has no effect on callers until they are rebuilt. Names ending in
        /// MetaName hold full metadata key strings, while most others hold short keys.
        /// </summary>
        [global::Android.Runtime.Register ("APPKEY_META_NAME")]
        public const string AppkeyMetaName = "BaiduMobAd_STAT_ID";
        [global::Android.Runtime.Register ("APP_KEY")]
        public const string AppKey = "k";
        [global::Android.Runtime.Register ("APP_VERSION_CODE")]
        public const string AppVersionCode = "a";
        [global::Android.Runtime.Register ("APP_VERSION_NAME")]
        public const string AppVersionName = "n";
        [global::Android.Runtime.Register ("APP_VERSION_NOT_INI_VALUE")]
        public const int AppVersionNotIniValue = -1;
        [global::Android.Runtime.Register ("CELL_LOCATION")]
        public const string CellLocation = "cl";
        [global::Android.Runtime.Register ("CHANNEL")]
        public const string Channel = "c";
        [global::Android.Runtime.Register ("CHANNEL_META_NAME")]
        public const string ChannelMetaName = "BaiduMobAd_CHANNEL";
        [global::Android.Runtime.Register ("CRASH_TYPE_JAVA")]
        public const int CrashTypeJava = 0;
        [global::Android.Runtime.Register ("CRASH_TYPE_NATIE")]
        public const int CrashTypeNatie = 1;
        [global::Android.Runtime.Register ("CUID")]
        public const string Cuid = "i";
        [global::Android.Runtime.Register ("CUID_SEC")]
        public const string CuidSec = "ii";
        [global::Android.Runtime.Register ("DEF_MAC_ID")]
        public const string DefMacId = "02:00:00:00:00:00";
        [global::Android.Runtime.Register ("DEVICE_BLUETOOTH_MAC")]
        public const string DeviceBluetoothMac = "bm";
        [global::Android.Runtime.Register ("DEVICE_HEIGHT")]
        public const string DeviceHeight = "h";
        [global::Android.Runtime.Register ("DEVICE_ID")]
        public const string DeviceId = "d";
        [global::Android.Runtime.Register ("DEVICE_ID_SEC")]
        public const string DeviceIdSec = "dd";
        [global::Android.Runtime.Register ("DEVICE_MAC_ID")]
        public const string DeviceMacId = "mc";
        [global::Android.Runtime.Register ("DEVICE_WIDTH")]
        public const string DeviceWidth = "w";
        [global::Android.Runtime.Register ("EVENT_AAC")]
        public const string EventAac = "c";
        [global::Android.Runtime.Register ("EVENT_AUTOTRACE")]
        public const string EventAutotrace = "at";
        [global::Android.Runtime.Register ("EVENT_DURATION")]
        public const string EventDuration = "d";
        [global::Android.Runtime.Register ("EVENT_EXT")]
        public const string EventExt = "ext";
        [global::Android.Runtime.Register ("EVENT_HIERARCHY")]
        public const string EventHierarchy = "h";
        [global::Android.Runtime.Register ("EVENT_ID")]
        public const string EventId = "i";
        [global::Android.Runtime.Register ("EVENT_LABEL")]
        public const string EventLabel = "l";
        [global::Android.Runtime.Register ("EVENT_LIDU")]
        public const int EventLidu = 3600000;
        [global::Android.Runtime.Register ("EVENT_PAGE")]
        public const string EventPage = "p";
        [global::Android.Runtime.Register ("EVENT_PART")]
        public const string EventPart = "ev";
        [global::Android.Runtime.Register ("EVENT_TIME")]
        public const string EventTime = "t";
        [global::Android.Runtime.Register ("EVENT_TIME_SEQUENCE")]
        public const string EventTimeSequence = "s";
        [global::Android.Runtime.Register ("EXCEPTION_CONTENT")]
        public const string ExceptionContent = "c";
        [global::Android.Runtime.Register ("EXCEPTION_CRASH_TYPE")]
        public const string ExceptionCrashType = "ct";
        [global::Android.Runtime.Register ("EXCEPTION_LOG_META_NAME")]
        public const string ExceptionLogMetaName = "BaiduMobAd_EXCEPTION_LOG";
        [global::Android.Runtime.Register ("EXCEPTION_PART")]
        public const string ExceptionPart = "ex";
        [global::Android.Runtime.Register ("EXCEPTION_TIME")]
        public const string ExceptionTime = "t";
        [global::Android.Runtime.Register ("EXCEPTION_TYPE")]
        public const string ExceptionType = "y";
        [global::Android.Runtime.Register ("EXCEPTION_VERSION")]
        public const string ExceptionVersion = "v";
        [global::Android.Runtime.Register ("EXCEPT_FILE_NAME")]
        public const string ExceptFileName = "__local_except_cache.json";
        [global::Android.Runtime.Register ("EXT_ITEM_LIMIT_BYTES")]
        public const int ExtItemLimitBytes = 1024;
        [global::Android.Runtime.Register ("FEEDBACK_PART")]
        public const string FeedbackPart = "fe";
        [global::Android.Runtime.Register ("GET_CELL_LOCATION")]
        public const string GetCellLocation = "BaiduMobAd_CELL_LOCATION";
        [global::Android.Runtime.Register ("GET_GPS_LOCATION")]
        public const string GetGpsLocation = "BaiduMobAd_GPS_LOCATION";
        [global::Android.Runtime.Register ("GET_WIFI_LOCATION")]
        public const string GetWifiLocation = "BaiduMobAd_WIFI_LOCATION";
        [global::Android.Runtime.Register ("GPS_LOCATION")]
        public const string GpsLocation = "gl";
        [global::Android.Runtime.Register ("HEADER_EXT")]
        public const string HeaderExt = "ext";
        [global::Android.Runtime.Register ("HEADER_PART")]
        public const string HeaderPart = "he";
        [global::Android.Runtime.Register ("LAST_AP_INFO_FILE_NAME")]
        public const string LastApInfoFileName = "__local_ap_info_cache.json";
        [global::Android.Runtime.Register ("LAST_SESSION_FILE_NAME")]
        public const string LastSessionFileName = "__local_last_session.json";
        [global::Android.Runtime.Register ("LINKED_WAY")]
        public const string LinkedWay = "l";
        [global::Android.Runtime.Register ("LOG_SEND_URL_NOSSL")]
        public const string LogSendUrlNossl = "http://hmma.baidu.com/app.gif";
        [global::Android.Runtime.Register ("LOG_SEND_URL_SSL")]
        public const string LogSendUrlSsl = "https://hmma.baidu.com/app.gif";
        [global::Android.Runtime.Register ("MANUFACTURER")]
        public const string Manufacturer = "ma";
        [global::Android.Runtime.Register ("MAX_CACHE_JSON_CAPACITY")]
        public const int MaxCacheJsonCapacity = 204800;
        [global::Android.Runtime.Register ("MAX_CACHE_JSON_CAPACIT_EXCEPTION")]
        public const int MaxCacheJsonCapacitException = 5120;
        [global::Android.Runtime.Register ("MAX_LOG_DATA_EXSIT_TIME")]
        public const long MaxLogDataExsitTime = 604800000;
        /// <summary>
        /// Because these bool values are const, any test of one in calling code is settled when
        /// that code is built, not at run time.
        /// </summary>
        [global::Android.Runtime.Register ("MERGE_EVENT")]
        public const bool MergeEvent = true;
        [global::Android.Runtime.Register ("MODEL")]
        public const string Model = "m";
        [global::Android.Runtime.Register ("NULL_DEVICE_ID")]
        public const string NullDeviceId = "000000000000000";
        [global::Android.Runtime.Register ("ONLY_WIFI_META_NAME")]
        public const string OnlyWifiMetaName = "BaiduMobAd_ONLY_WIFI";
        [global::Android.Runtime.Register ("OPERATOR")]
        public const string Operator = "op";
        [global::Android.Runtime.Register ("OS")]
        public const string Os = "o";
        [global::Android.Runtime.Register ("OS_SYSVERSION")]
        public const string OsSysversion = "sv";
        [global::Android.Runtime.Register ("OS_VERSION")]
        public const string OsVersion = "s";
        [global::Android.Runtime.Register ("PACKAGE_NAME")]
        public const string PackageName = "pn";
        [global::Android.Runtime.Register ("PAGE_EXT")]
        public const string PageExt = "ext";
        [global::Android.Runtime.Register ("PLATFORM_TYPE")]
        public const string PlatformType = "pt";
        [global::Android.Runtime.Register ("PREFIX_SEND_DATA")]
        public const string PrefixSendData = "__send_data_";
        [global::Android.Runtime.Register ("PRINCIPAL_PART")]
        public const string PrincipalPart = "pr";
        [global::Android.Runtime.Register ("PROCESS_LABEL")]
        public const string ProcessLabel = "pl";
        [global::Android.Runtime.Register ("RES_PREFIX")]
        public const string ResPrefix = "__local_";
        [global::Android.Runtime.Register ("SDK_ENABLE_MAC")]
        public const bool SdkEnableMac = true;
        [global::Android.Runtime.Register ("SDK_FOR_MB_DEV")]
        public const bool SdkForMbDev = false;
        [global::Android.Runtime.Register ("SDK_INTERNAL")]
        public const bool SdkInternal = false;
        [global::Android.Runtime.Register ("SDK_RELEASE")]
        public const bool SdkRelease = true;
        [global::Android.Runtime.Register ("SDK_TAG")]
        public const string SdkTag = "tg";
        [global::Android.Runtime.Register ("SDK_TAG_VALUE")]
        public const int SdkTagValue = 1;
        [global::Android.Runtime.Register ("SDK_WITH_AUTOTRACE")]
        public const bool SdkWithAutotrace = false;
        [global::Android.Runtime.Register ("SDK_WITH_BPLUS")]
        public const int SdkWithBplus = 2;
        [global::Android.Runtime.Register ("SENDING_LOG_TIMER_PERIOD")]
        public const int SendingLogTimerPeriod = 3600000;
        [global::Android.Runtime.Register ("SEND_STRATEGY_META_NAME")]
        public const string SendStrategyMetaName = "BaiduMobAd_SEND_STRATEGY";
        [global::Android.Runtime.Register ("SEQUENCE_INDEX")]
        public const string SequenceIndex = "sq";
        [global::Android.Runtime.Register ("SESSION_COUNTED")]
        public const string SessionCounted = "c";
        [global::Android.Runtime.Register ("SESSION_PERIOD")]
        public const int SessionPeriod = 30000;
        [global::Android.Runtime.Register ("SESSION_STARTTIME")]
        public const string SessionStarttime = "ss";
        [global::Android.Runtime.Register ("SESSTION_ACTIVITY_AUTOTRACE")]
        public const string SesstionActivityAutotrace = "at";
        [global::Android.Runtime.Register ("SESSTION_ACTIVITY_DURATION")]
        public const string SesstionActivityDuration = "d";
        [global::Android.Runtime.Register ("SESSTION_ACTIVITY_NAME")]
        public const string SesstionActivityName = "n";
        [global::Android.Runtime.Register ("SESSTION_ACTIVITY_START")]
        public const string SesstionActivityStart = "ps";
        [global::Android.Runtime.Register ("SESSTION_ACTIVITY_TITLE")]
        public const string SesstionActivityTitle = "t";
        [global::Android.Runtime.Register ("SESSTION_END_TIME")]
        public const string SesstionEndTime = "e";
        [global::Android.Runtime.Register ("SESSTION_ID")]
        public const string SesstionId = "i";
        [global::Android.Runtime.Register ("SESSTION_PAGE_VIEW")]
        public const string SesstionPageView = "p";
        [global::Android.Runtime.Register ("SESSTION_START_TIME")]
        public const string SesstionStartTime = "s";
        [global::Android.Runtime.Register ("SIGN")]
        public const string Sign = "sign";
        [global::Android.Runtime.Register ("STAMP")]
        public const string Stamp = "t";
        [global::Android.Runtime.Register ("STAT_CACHE_FILE_NAME")]
        public const string StatCacheFileName = "__local_stat_cache.json";
        [global::Android.Runtime.Register ("STAT_SDK_CHANNEL")]
        public const string StatSdkChannel = "sc";
        [global::Android.Runtime.Register ("STAT_SDK_CHANNEL_VALUE")]
        public const int StatSdkChannelValue = 0;
        [global::Android.Runtime.Register ("STAT_SDK_TYPE")]
        public const string StatSdkType = "st";
        [global::Android.Runtime.Register ("STAT_SDK_VERSION")]
        public const string StatSdkVersion = "v";
        [global::Android.Runtime.Register ("STAT_SDK_VERSION_NUM")]
        public const string StatSdkVersionNum = "3.7.5.4";
        [global::Android.Runtime.Register ("TIME_INTERVAL_META_NAME")]
        public const string TimeIntervalMetaName = "BaiduMobAd_TIME_INTERVAL";
        [global::Android.Runtime.Register ("WIFI_LOCATION")]
        public const string WifiLocation = "wl2";
        /// <summary>
        /// Stays IntPtr.Zero until class_ref is first read; FindClass fills it through the ref
        /// argument, and later reads return the stored handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every JNI call in this class goes through this handle, including the constructor and
        /// LogSendUrl.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/baidu/mobstat/Config", ref java_class_handle);
            }
        }
        [global::Android.Runtime.Register ("LOG_SEND_URL")]
        public static unsafe string LogSendUrl {
            get {
                // The field ID is resolved only on the first read and kept in
                // LOG_SEND_URL_jfieldId; later reads skip the lookup.
                if (LOG_SEND_URL_jfieldId == IntPtr.Zero)
                    LOG_SEND_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_SEND_URL", "Ljava/lang/String;");
                // TransferLocalRef hands the local reference to GetString, which frees it after
                // copying the text. Without that, repeated reads would pile up local references on
                // the calling thread.
                return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, LOG_SEND_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        static IntPtr LOG_SEND_URL_jfieldId;
        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// .NET type this wrapper stands for. The base uses them when a call must tell this exact
        /// type apart from a subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        protected override global::System.Type ThresholdType {
            get { return typeof (Config); }
        }
        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether the wrapper takes ownership of the reference it is given.
        /// </summary>
        protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        /// <summary>
        /// Holds the method ID of the no-argument Java constructor. It is filled only on the
        /// exact-type path below and reused after that.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='Config']/constructor[@name='Config' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Config () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base has already set a handle, as when the object is being activated around
            // an existing Java instance, no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;
            // A .NET subclass needs a Java object of its own Java type so that its overrides are
            // reachable from Java. StartCreateInstance is therefore given the runtime type, and
            // FinishCreateInstance then runs the ()V constructor on that object.
            if (GetType () != typeof (Config)) {
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }
            // For Config itself, creation takes two steps: the object is allocated with the cached
            // constructor ID, and the constructor runs only after SetHandle has stored the
            // reference. SetHandle with TransferLocalRef makes the wrapper own that reference.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }
        /// <summary>
        /// Wraps a Java enum nested in Config. It keeps its own class handle and ID caches,
        /// separate from Config's, so the first use of either type does not prepare the other.
        /// </summary>
        [global::Android.Runtime.Register ("com/baidu/mobstat/Config$EventViewType", DoNotGenerateAcw=true)]
        public sealed class EventViewType : global::Java.Lang.Enum {
            /// <summary>
            /// Filled by FindClass on the first read of class_ref below, then reused.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/baidu/mobstat/Config$EventViewType", ref java_class_handle);
                }
            }
            /// <summary>
            /// Each read fetches the BUTTON constant from its Java static field and wraps the
            /// returned local reference through GetObject. Only the field ID is cached, in
            /// BUTTON_jfieldId.
            /// </summary>
            [global::Android.Runtime.Register ("BUTTON")]
            public static unsafe global::Com.Baidu.Mobstat.Config.EventViewType Button {
                get {
                    if (BUTTON_jfieldId == IntPtr.Zero)
                        BUTTON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUTTON", "Lcom/baidu/mobstat/Config$EventViewType;");
                    return GetObject<global::Com.Baidu.Mobstat.Config.EventViewType>(JNIEnv.GetStaticObjectField (class_ref, BUTTON_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }
            static IntPtr BUTTON_jfieldId;
            /// <summary>
            /// Plays the same role as Config's threshold members, pointing the base at the enum's
            /// own class and type.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }
            protected override global::System.Type ThresholdType {
                get { return typeof (EventViewType); }
            }
            /// <summary>
            /// Internal, so outside code cannot create entries. Wrappers come only from the Button
            /// property, ValueOf and Values.
            /// </summary>
            internal EventViewType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
            static IntPtr id_getValue;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='Config.EventViewType']/method[@name='getValue' and count(parameter)=0]"
            public int Value {
                [global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
                get {
                    // The method ID is resolved on the first read and kept in id_getValue.
                    if (id_getValue == IntPtr.Zero)
                        id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
                    return JNIEnv.CallIntMethod (Handle, id_getValue);
                }
            }
            static IntPtr id_valueOf_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='Config.EventViewType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mobstat/Config$EventViewType;", "")]
            public static unsafe global::Com.Baidu.Mobstat.Config.EventViewType ValueOf (string p0)
            {
                // The static method ID is cached once. After that, each call turns the name into a
                // Java string, passes it as the only slot of a stack-allocated JValue array, and
                // wraps the returned entry.
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/baidu/mobstat/Config$EventViewType;");
                // This string is a local reference owned by this method, which is why the finally
                // block below frees it.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    // stackalloc keeps the one-element argument buffer on the stack for the length
                    // of the call, so nothing needs freeing for it.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // A name with no matching entry makes the Java valueOf throw. In that case no
                    // wrapper is returned, but the finally block still runs.
                    global::Com.Baidu.Mobstat.Config.EventViewType __ret = GetObject<global::Com.Baidu.Mobstat.Config.EventViewType>(JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                } finally {
                    // Frees the argument string whether the call returns or throws. The result has
                    // already been wrapped, so deleting the argument does not affect it.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
            static IntPtr id_values;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mobstat']/class[@name='Config.EventViewType']/method[@name='values' and count(parameter)=0]"
            [global::Android.Runtime.Register ("values", "()[Lcom/baidu/mobstat/Config$EventViewType;", "")]
            public static unsafe global::Com.Baidu.Mobstat.Config.EventViewType[] Values ()
            {
                // Java's values() returns a new array on every call. The method ID is cached after
                // the first call.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/baidu/mobstat/Config$EventViewType;");
                // GetArray converts the returned Java array into a .NET array of EventViewType
                // wrappers, taking over its local reference. Changing the returned array therefore
                // does not affect the Java enum.
                return (global::Com.Baidu.Mobstat.Config.EventViewType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Baidu.Mobstat.Config.EventViewType));
            }
        }
    }
}
