using System;
using Android.Runtime;

namespace Com.P2p.Core.P2PSpecial {
	/// <summary>
	/// <para>http错误码封装类</para>
	/// </summary>
	/// <javadoc>
	/// <para>http错误码封装类</para>
	/// </javadoc>
	[global::Android.Runtime.RegisterAttribute ("com/p2p/core/P2PSpecial/HttpErrorCode", DoNotGenerateAcw=true)]
	public partial class HttpErrorCode : global::Java.Lang.Object {
		/// <java-name>
		/// ERROR_0
		/// </java-name>
		[Register ("ERROR_0")]
		public const string Error0 = (string) "0";
		/// <java-name>
		/// ERROR_1
		/// </java-name>
		[Register ("ERROR_1")]
		public const string Error1 = (string) "1";
		/// <java-name>
		/// ERROR_10
		/// </java-name>
		[Register ("ERROR_10")]
		public const string Error10 = (string) "10";
		/// <java-name>
		/// ERROR_100
		/// </java-name>
		[Register ("ERROR_100")]
		public const string Error100 = (string) "100";
		/// <java-name>
		/// ERROR_10000
		/// </java-name>
		[Register ("ERROR_10000")]
		public const string Error10000 = (string) "10000";
		/// <java-name>
		/// ERROR_10001
		/// </java-name>
		[Register ("ERROR_10001")]
		public const string Error10001 = (string) "10001";
		/// <java-name>
		/// ERROR_1001
		/// </java-name>
		[Register ("ERROR_1001")]
		public const string Error1001 = (string) "1001";
		/// <java-name>
		/// ERROR_10901001
		/// </java-name>
		[Register ("ERROR_10901001")]
		public const string Error10901001 = (string) "10901001";
		/// <java-name>
		/// ERROR_10901002
		/// </java-name>
		[Register ("ERROR_10901002")]
		public const string Error10901002 = (string) "10901002";
		/// <java-name>
		/// ERROR_10901003
		/// </java-name>
		[Register ("ERROR_10901003")]
		public const string Error10901003 = (string) "10901003";
		/// <java-name>
		/// ERROR_10901004
		/// </java-name>
		[Register ("ERROR_10901004")]
		public const string Error10901004 = (string) "10901004";
		/// <java-name>
		/// ERROR_10901010
		/// </java-name>
		[Register ("ERROR_10901010")]
		public const string Error10901010 = (string) "10901010";
		/// <java-name>
		/// ERROR_10901011
		/// </java-name>
		[Register ("ERROR_10901011")]
		public const string Error10901011 = (string) "10901011";
		/// <java-name>
		/// ERROR_10901012
		/// </java-name>
		[Register ("ERROR_10901012")]
		public const string Error10901012 = (string) "10901012";
		/// <java-name>
		/// ERROR_10901020
		/// </java-name>
		[Register ("ERROR_10901020")]
		public const string Error10901020 = (string) "10901020";
		/// <java-name>
		/// ERROR_10901021
		/// </java-name>
		[Register ("ERROR_10901021")]
		public const string Error10901021 = (string) "10901021";
		/// <java-name>
		/// ERROR_10901022
		/// </java-name>
		[Register ("ERROR_10901022")]
		public const string Error10901022 = (string) "10901022";
		/// <java-name>
		/// ERROR_10901023
		/// </java-name>
		[Register ("ERROR_10901023")]
		public const string Error10901023 = (string) "10901023";
		/// <java-name>
		/// ERROR_10901024
		/// </java-name>
		[Register ("ERROR_10901024")]
		public const string Error10901024 = (string) "10901024";
		/// <java-name>
		/// ERROR_10901025
		/// </java-name>
		[Register ("ERROR_10901025")]
		public const string Error10901025 = (string) "10901025";
		/// <java-name>
		/// ERROR_10901026
		/// </java-name>
		[Register ("ERROR_10901026")]
		public const string Error10901026 = (string) "10901026";
		/// <java-name>
		/// ERROR_10901027
		/// </java-name>
		[Register ("ERROR_10901027")]
		public const string Error10901027 = (string) "10901027";
		/// <java-name>
		/// ERROR_10901030
		/// </java-name>
		[Register ("ERROR_10901030")]
		public const string Error10901030 = (string) "10901030";
		/// <java-name>
		/// ERROR_10901040
		/// </java-name>
		[Register ("ERROR_10901040")]
		public const string Error10901040 = (string) "10901040";
		/// <java-name>
		/// ERROR_10901050
		/// </java-name>
		[Register ("ERROR_10901050")]
		public const string Error10901050 = (string) "10901050";
		/// <java-name>
		/// ERROR_10901051
		/// </java-name>
		[Register ("ERROR_10901051")]
		public const string Error10901051 = (string) "10901051";
		/// <java-name>
		/// ERROR_10901052
		/// </java-name>
		[Register ("ERROR_10901052")]
		public const string Error10901052 = (string) "10901052";
		/// <java-name>
		/// ERROR_10901053
		/// </java-name>
		[Register ("ERROR_10901053")]
		public const string Error10901053 = (string) "10901053";
		/// <java-name>
		/// ERROR_10901060
		/// </java-name>
		[Register ("ERROR_10901060")]
		public const string Error10901060 = (string) "10901060";
		/// <java-name>
		/// ERROR_10901061
		/// </java-name>
		[Register ("ERROR_10901061")]
		public const string Error10901061 = (string) "10901061";
		/// <java-name>
		/// ERROR_10901070
		/// </java-name>
		[Register ("ERROR_10901070")]
		public const string Error10901070 = (string) "10901070";
		/// <java-name>
		/// ERROR_10901071
		/// </java-name>
		[Register ("ERROR_10901071")]
		public const string Error10901071 = (string) "10901071";
		/// <java-name>
		/// ERROR_109013E9
		/// </java-name>
		[Register ("ERROR_109013E9")]
		public const string Error109013e9 = (string) "109013E9";
		/// <java-name>
		/// ERROR_10902001
		/// </java-name>
		[Register ("ERROR_10902001")]
		public const string Error10902001 = (string) "10902001";
		/// <java-name>
		/// ERROR_10902002
		/// </java-name>
		[Register ("ERROR_10902002")]
		public const string Error10902002 = (string) "10902002";
		/// <java-name>
		/// ERROR_10902003
		/// </java-name>
		[Register ("ERROR_10902003")]
		public const string Error10902003 = (string) "10902003";
		/// <java-name>
		/// ERROR_10902004
		/// </java-name>
		[Register ("ERROR_10902004")]
		public const string Error10902004 = (string) "10902004";
		/// <java-name>
		/// ERROR_10902005
		/// </java-name>
		[Register ("ERROR_10902005")]
		public const string Error10902005 = (string) "10902005";
		/// <java-name>
		/// ERROR_10902006
		/// </java-name>
		[Register ("ERROR_10902006")]
		public const string Error10902006 = (string) "10902006";
		/// <java-name>
		/// ERROR_10902007
		/// </java-name>
		[Register ("ERROR_10902007")]
		public const string Error10902007 = (string) "10902007";
		/// <java-name>
		/// ERROR_10902008
		/// </java-name>
		[Register ("ERROR_10902008")]
		public const string Error10902008 = (string) "10902008";
		/// <java-name>
		/// ERROR_10902009
		/// </java-name>
		[Register ("ERROR_10902009")]
		public const string Error10902009 = (string) "10902009";
		/// <java-name>
		/// ERROR_1090200A
		/// </java-name>
		[Register ("ERROR_1090200A")]
		public const string Error1090200a = (string) "1090200A";
		/// <java-name>
		/// ERROR_1090200B
		/// </java-name>
		[Register ("ERROR_1090200B")]
		public const string Error1090200b = (string) "1090200B";
		/// <java-name>
		/// ERROR_1090200C
		/// </java-name>
		[Register ("ERROR_1090200C")]
		public const string Error1090200c = (string) "1090200C";
		/// <java-name>
		/// ERROR_1090200D
		/// </java-name>
		[Register ("ERROR_1090200D")]
		public const string Error1090200d = (string) "1090200D";
		/// <java-name>
		/// ERROR_1090200E
		/// </java-name>
		[Register ("ERROR_1090200E")]
		public const string Error1090200e = (string) "1090200E";
		/// <java-name>
		/// ERROR_10902010
		/// </java-name>
		[Register ("ERROR_10902010")]
		public const string Error10902010 = (string) "10902010";
		/// <java-name>
		/// ERROR_10902011
		/// </java-name>
		[Register ("ERROR_10902011")]
		public const string Error10902011 = (string) "10902011";
		/// <java-name>
		/// ERROR_10902012
		/// </java-name>
		[Register ("ERROR_10902012")]
		public const string Error10902012 = (string) "10902012";
		/// <java-name>
		/// ERROR_10902013
		/// </java-name>
		[Register ("ERROR_10902013")]
		public const string Error10902013 = (string) "10902013";
		/// <java-name>
		/// ERROR_10902014
		/// </java-name>
		[Register ("ERROR_10902014")]
		public const string Error10902014 = (string) "10902014";
		/// <java-name>
		/// ERROR_10902020
		/// </java-name>
		[Register ("ERROR_10902020")]
		public const string Error10902020 = (string) "10902020";
		/// <java-name>
		/// ERROR_10902021
		/// </java-name>
		[Register ("ERROR_10902021")]
		public const string Error10902021 = (string) "10902021";
		/// <java-name>
		/// ERROR_10902022
		/// </java-name>
		[Register ("ERROR_10902022")]
		public const string Error10902022 = (string) "10902022";
		/// <java-name>
		/// ERROR_10902023
		/// </java-name>
		[Register ("ERROR_10902023")]
		public const string Error10902023 = (string) "10902023";
		/// <java-name>
		/// ERROR_10902024
		/// </java-name>
		[Register ("ERROR_10902024")]
		public const string Error10902024 = (string) "10902024";
		/// <java-name>
		/// ERROR_10902025
		/// </java-name>
		[Register ("ERROR_10902025")]
		public const string Error10902025 = (string) "10902025";
		/// <java-name>
		/// ERROR_10902026
		/// </java-name>
		[Register ("ERROR_10902026")]
		public const string Error10902026 = (string) "10902026";
		/// <java-name>
		/// ERROR_11
		/// </java-name>
		[Register ("ERROR_11")]
		public const string Error11 = (string) "11";
		/// <java-name>
		/// ERROR_12
		/// </java-name>
		[Register ("ERROR_12")]
		public const string Error12 = (string) "12";
		/// <java-name>
		/// ERROR_13
		/// </java-name>
		[Register ("ERROR_13")]
		public const string Error13 = (string) "13";
		/// <java-name>
		/// ERROR_14
		/// </java-name>
		[Register ("ERROR_14")]
		public const string Error14 = (string) "14";
		/// <java-name>
		/// ERROR_15
		/// </java-name>
		[Register ("ERROR_15")]
		public const string Error15 = (string) "15";
		/// <java-name>
		/// ERROR_16
		/// </java-name>
		[Register ("ERROR_16")]
		public const string Error16 = (string) "16";
		/// <java-name>
		/// ERROR_17
		/// </java-name>
		[Register ("ERROR_17")]
		public const string Error17 = (string) "17";
		/// <java-name>
		/// ERROR_18
		/// </java-name>
		[Register ("ERROR_18")]
		public const string Error18 = (string) "18";
		/// <java-name>
		/// ERROR_19
		/// </java-name>
		[Register ("ERROR_19")]
		public const string Error19 = (string) "19";
		/// <java-name>
		/// ERROR_2
		/// </java-name>
		[Register ("ERROR_2")]
		public const string Error2 = (string) "2";
		/// <java-name>
		/// ERROR_20
		/// </java-name>
		[Register ("ERROR_20")]
		public const string Error20 = (string) "20";
		/// <java-name>
		/// ERROR_21
		/// </java-name>
		[Register ("ERROR_21")]
		public const string Error21 = (string) "21";
		/// <java-name>
		/// ERROR_22
		/// </java-name>
		[Register ("ERROR_22")]
		public const string Error22 = (string) "22";
		/// <java-name>
		/// ERROR_23
		/// </java-name>
		[Register ("ERROR_23")]
		public const string Error23 = (string) "23";
		/// <java-name>
		/// ERROR_24
		/// </java-name>
		[Register ("ERROR_24")]
		public const string Error24 = (string) "24";
		/// <java-name>
		/// ERROR_25
		/// </java-name>
		[Register ("ERROR_25")]
		public const string Error25 = (string) "25";
		/// <java-name>
		/// ERROR_26
		/// </java-name>
		[Register ("ERROR_26")]
		public const string Error26 = (string) "26";
		/// <java-name>
		/// ERROR_27
		/// </java-name>
		[Register ("ERROR_27")]
		public const string Error27 = (string) "27";
		/// <java-name>
		/// ERROR_28
		/// </java-name>
		[Register ("ERROR_28")]
		public const string Error28 = (string) "28";
		/// <java-name>
		/// ERROR_29
		/// </java-name>
		[Register ("ERROR_29")]
		public const string Error29 = (string) "29";
		/// <java-name>
		/// ERROR_3
		/// </java-name>
		[Register ("ERROR_3")]
		public const string Error3 = (string) "3";
		/// <java-name>
		/// ERROR_30
		/// </java-name>
		[Register ("ERROR_30")]
		public const string Error30 = (string) "30";
		/// <java-name>
		/// ERROR_31
		/// </java-name>
		[Register ("ERROR_31")]
		public const string Error31 = (string) "31";
		/// <java-name>
		/// ERROR_32
		/// </java-name>
		[Register ("ERROR_32")]
		public const string Error32 = (string) "32";
		/// <java-name>
		/// ERROR_33
		/// </java-name>
		[Register ("ERROR_33")]
		public const string Error33 = (string) "33";
		/// <java-name>
		/// ERROR_34
		/// </java-name>
		[Register ("ERROR_34")]
		public const string Error34 = (string) "34";
		/// <java-name>
		/// ERROR_35
		/// </java-name>
		[Register ("ERROR_35")]
		public const string Error35 = (string) "35";
		/// <java-name>
		/// ERROR_36
		/// </java-name>
		[Register ("ERROR_36")]
		public const string Error36 = (string) "36";
		/// <java-name>
		/// ERROR_37
		/// </java-name>
		[Register ("ERROR_37")]
		public const string Error37 = (string) "37";
		/// <java-name>
		/// ERROR_38
		/// </java-name>
		[Register ("ERROR_38")]
		public const string Error38 = (string) "38";
		/// <java-name>
		/// ERROR_39
		/// </java-name>
		[Register ("ERROR_39")]
		public const string Error39 = (string) "39";
		/// <java-name>
		/// ERROR_4
		/// </java-name>
		[Register ("ERROR_4")]
		public const string Error4 = (string) "4";
		/// <java-name>
		/// ERROR_40
		/// </java-name>
		[Register ("ERROR_40")]
		public const string Error40 = (string) "40";
		/// <java-name>
		/// ERROR_404
		/// </java-name>
		[Register ("ERROR_404")]
		public const string Error404 = (string) "404";
		/// <java-name>
		/// ERROR_41
		/// </java-name>
		[Register ("ERROR_41")]
		public const string Error41 = (string) "41";
		/// <java-name>
		/// ERROR_42
		/// </java-name>
		[Register ("ERROR_42")]
		public const string Error42 = (string) "42";
		/// <java-name>
		/// ERROR_43
		/// </java-name>
		[Register ("ERROR_43")]
		public const string Error43 = (string) "43";
		/// <java-name>
		/// ERROR_44
		/// </java-name>
		[Register ("ERROR_44")]
		public const string Error44 = (string) "44";
		/// <java-name>
		/// ERROR_45
		/// </java-name>
		[Register ("ERROR_45")]
		public const string Error45 = (string) "45";
		/// <java-name>
		/// ERROR_46
		/// </java-name>
		[Register ("ERROR_46")]
		public const string Error46 = (string) "46";
		/// <java-name>
		/// ERROR_47
		/// </java-name>
		[Register ("ERROR_47")]
		public const string Error47 = (string) "47";
		/// <java-name>
		/// ERROR_48
		/// </java-name>
		[Register ("ERROR_48")]
		public const string Error48 = (string) "48";
		/// <java-name>
		/// ERROR_5
		/// </java-name>
		[Register ("ERROR_5")]
		public const string Error5 = (string) "5";
		/// <java-name>
		/// ERROR_50
		/// </java-name>
		[Register ("ERROR_50")]
		public const string Error50 = (string) "50";
		/// <java-name>
		/// ERROR_500
		/// </java-name>
		[Register ("ERROR_500")]
		public const string Error500 = (string) "500";
		/// <java-name>
		/// ERROR_51
		/// </java-name>
		[Register ("ERROR_51")]
		public const string Error51 = (string) "51";
		/// <java-name>
		/// ERROR_52
		/// </java-name>
		[Register ("ERROR_52")]
		public const string Error52 = (string) "52";
		/// <java-name>
		/// ERROR_53
		/// </java-name>
		[Register ("ERROR_53")]
		public const string Error53 = (string) "53";
		/// <java-name>
		/// ERROR_54
		/// </java-name>
		[Register ("ERROR_54")]
		public const string Error54 = (string) "54";
		/// <java-name>
		/// ERROR_55
		/// </java-name>
		[Register ("ERROR_55")]
		public const string Error55 = (string) "55";
		/// <java-name>
		/// ERROR_56
		/// </java-name>
		[Register ("ERROR_56")]
		public const string Error56 = (string) "56";
		/// <java-name>
		/// ERROR_57
		/// </java-name>
		[Register ("ERROR_57")]
		public const string Error57 = (string) "57";
		/// <java-name>
		/// ERROR_58
		/// </java-name>
		[Register ("ERROR_58")]
		public const string Error58 = (string) "58";
		/// <java-name>
		/// ERROR_59
		/// </java-name>
		[Register ("ERROR_59")]
		public const string Error59 = (string) "59";
		/// <java-name>
		/// ERROR_6
		/// </java-name>
		[Register ("ERROR_6")]
		public const string Error6 = (string) "6";
		/// <java-name>
		/// ERROR_60
		/// </java-name>
		[Register ("ERROR_60")]
		public const string Error60 = (string) "60";
		/// <java-name>
		/// ERROR_61
		/// </java-name>
		[Register ("ERROR_61")]
		public const string Error61 = (string) "61";
		/// <java-name>
		/// ERROR_62
		/// </java-name>
		[Register ("ERROR_62")]
		public const string Error62 = (string) "62";
		/// <java-name>
		/// ERROR_63
		/// </java-name>
		[Register ("ERROR_63")]
		public const string Error63 = (string) "63";
		/// <java-name>
		/// ERROR_64
		/// </java-name>
		[Register ("ERROR_64")]
		public const string Error64 = (string) "64";
		/// <java-name>
		/// ERROR_7
		/// </java-name>
		[Register ("ERROR_7")]
		public const string Error7 = (string) "7";
		/// <java-name>
		/// ERROR_70
		/// </java-name>
		[Register ("ERROR_70")]
		public const string Error70 = (string) "70";
		/// <java-name>
		/// ERROR_8
		/// </java-name>
		[Register ("ERROR_8")]
		public const string Error8 = (string) "8";
		/// <java-name>
		/// ERROR_9
		/// </java-name>
		[Register ("ERROR_9")]
		public const string Error9 = (string) "9";
		/// <java-name>
		/// ERROR_90
		/// </java-name>
		[Register ("ERROR_90")]
		public const string Error90 = (string) "90";
		/// <java-name>
		/// ERROR_998
		/// </java-name>
		[Register ("ERROR_998")]
		public const string Error998 = (string) "998";
		/// <java-name>
		/// ERROR_999
		/// </java-name>
		[Register ("ERROR_999")]
		public const string Error999 = (string) "999";

		/// <summary>
		/// This field holds the cached global reference to the Java class. It starts at zero and is
		/// filled on the first read of class_ref. The field is static, so every instance and every
		/// thread shares the same lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

#pragma warning disable  0414
		/// <summary>
		/// This property resolves the Java class once and caches its global reference in
		/// java_class_handle, so later reads skip the FindClass lookup. The string must exactly
		/// match the Java class path given in the Register attribute on the class. A mismatch would
		/// make the lookup fail at run time, not at compile time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/p2p/core/P2PSpecial/HttpErrorCode", ref java_class_handle);
			}
		}
#pragma warning restore  0414
		/// <summary>
		/// The runtime uses ThresholdClass together with ThresholdType to decide when a virtual
		/// call comes from a managed subclass and when it comes from this exact bound type. Both
		/// properties must refer to HttpErrorCode itself, not to a base type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpErrorCode); }
		}

		/// <summary>
		/// This constructor is used when wrapping a Java object that already exists. The transfer
		/// value decides whether this wrapper takes over the JNI reference or only copies it. The
		/// runtime calls this constructor when it surfaces a Java HttpErrorCode to managed code.
		/// </summary>
		protected HttpErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Register attribute maps this managed constructor to the Java no-argument
		/// constructor, whose JNI signature is "()V". The value must stay in step with the
		/// signature strings used in the constructor body.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public HttpErrorCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so in most cases the Handle is still
			// empty at this point. A non-zero Handle here means the peer was already attached
			// during base construction. Creating a second Java object would then leave the first
			// one orphaned, so the constructor returns early.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// A managed subclass must be created through its own generated Java peer class, not
			// through the bound Java class. For that reason, creation is keyed on GetType() and
			// uses its "()V" signature, and the cached id_ctor, which belongs to the base Java
			// class only, is skipped on that path.
			if (GetType () != typeof (HttpErrorCode)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The JNI method ID for the no-argument constructor is looked up only once and kept in
			// a static field for every later construction. If two threads construct at the same
			// moment, both may do the lookup and both store the same ID, so the race does no harm.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// When this exact type is constructed, the cached constructor ID is used to create the
			// Java object, and the resulting local reference is handed to this wrapper, which
			// takes ownership of it. StartCreateInstance allocates the Java instance, and
			// FinishCreateInstance then runs its no-argument constructor. This two-step split lets
			// the managed Handle be set before any Java constructor code runs.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
