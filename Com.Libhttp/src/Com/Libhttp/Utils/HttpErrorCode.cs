using System;
using Android.Runtime;

namespace Com.Libhttp.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']"
	[Register ("com/libhttp/utils/HttpErrorCode", DoNotGenerateAcw=true)]
	public partial class HttpErrorCode : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_0']"
		[Register ("ERROR_0")]
		public const string Error0 = (string) "0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_1']"
		[Register ("ERROR_1")]
		public const string Error1 = (string) "1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10']"
		[Register ("ERROR_10")]
		public const string Error10 = (string) "10";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_100']"
		[Register ("ERROR_100")]
		public const string Error100 = (string) "100";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10000']"
		[Register ("ERROR_10000")]
		public const string Error10000 = (string) "10000";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10001']"
		[Register ("ERROR_10001")]
		public const string Error10001 = (string) "10001";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_1001']"
		[Register ("ERROR_1001")]
		public const string Error1001 = (string) "1001";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901001']"
		[Register ("ERROR_10901001")]
		public const string Error10901001 = (string) "10901001";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901002']"
		[Register ("ERROR_10901002")]
		public const string Error10901002 = (string) "10901002";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901003']"
		[Register ("ERROR_10901003")]
		public const string Error10901003 = (string) "10901003";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901004']"
		[Register ("ERROR_10901004")]
		public const string Error10901004 = (string) "10901004";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901010']"
		[Register ("ERROR_10901010")]
		public const string Error10901010 = (string) "10901010";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901011']"
		[Register ("ERROR_10901011")]
		public const string Error10901011 = (string) "10901011";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901012']"
		[Register ("ERROR_10901012")]
		public const string Error10901012 = (string) "10901012";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901020']"
		[Register ("ERROR_10901020")]
		public const string Error10901020 = (string) "10901020";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901021']"
		[Register ("ERROR_10901021")]
		public const string Error10901021 = (string) "10901021";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901022']"
		[Register ("ERROR_10901022")]
		public const string Error10901022 = (string) "10901022";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901023']"
		[Register ("ERROR_10901023")]
		public const string Error10901023 = (string) "10901023";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901024']"
		[Register ("ERROR_10901024")]
		public const string Error10901024 = (string) "10901024";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901025']"
		[Register ("ERROR_10901025")]
		public const string Error10901025 = (string) "10901025";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901026']"
		[Register ("ERROR_10901026")]
		public const string Error10901026 = (string) "10901026";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901027']"
		[Register ("ERROR_10901027")]
		public const string Error10901027 = (string) "10901027";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901030']"
		[Register ("ERROR_10901030")]
		public const string Error10901030 = (string) "10901030";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901040']"
		[Register ("ERROR_10901040")]
		public const string Error10901040 = (string) "10901040";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901050']"
		[Register ("ERROR_10901050")]
		public const string Error10901050 = (string) "10901050";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901051']"
		[Register ("ERROR_10901051")]
		public const string Error10901051 = (string) "10901051";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901052']"
		[Register ("ERROR_10901052")]
		public const string Error10901052 = (string) "10901052";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901053']"
		[Register ("ERROR_10901053")]
		public const string Error10901053 = (string) "10901053";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901060']"
		[Register ("ERROR_10901060")]
		public const string Error10901060 = (string) "10901060";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901061']"
		[Register ("ERROR_10901061")]
		public const string Error10901061 = (string) "10901061";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901070']"
		[Register ("ERROR_10901070")]
		public const string Error10901070 = (string) "10901070";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10901071']"
		[Register ("ERROR_10901071")]
		public const string Error10901071 = (string) "10901071";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_109013E9']"
		[Register ("ERROR_109013E9")]
		public const string Error109013e9 = (string) "109013E9";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902001']"
		[Register ("ERROR_10902001")]
		public const string Error10902001 = (string) "10902001";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902002']"
		[Register ("ERROR_10902002")]
		public const string Error10902002 = (string) "10902002";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902003']"
		[Register ("ERROR_10902003")]
		public const string Error10902003 = (string) "10902003";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902004']"
		[Register ("ERROR_10902004")]
		public const string Error10902004 = (string) "10902004";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902005']"
		[Register ("ERROR_10902005")]
		public const string Error10902005 = (string) "10902005";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902006']"
		[Register ("ERROR_10902006")]
		public const string Error10902006 = (string) "10902006";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902007']"
		[Register ("ERROR_10902007")]
		public const string Error10902007 = (string) "10902007";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902008']"
		[Register ("ERROR_10902008")]
		public const string Error10902008 = (string) "10902008";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902009']"
		[Register ("ERROR_10902009")]
		public const string Error10902009 = (string) "10902009";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902010']"
		[Register ("ERROR_10902010")]
		public const string Error10902010 = (string) "10902010";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902011']"
		[Register ("ERROR_10902011")]
		public const string Error10902011 = (string) "10902011";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902012']"
		[Register ("ERROR_10902012")]
		public const string Error10902012 = (string) "10902012";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902013']"
		[Register ("ERROR_10902013")]
		public const string Error10902013 = (string) "10902013";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902014']"
		[Register ("ERROR_10902014")]
		public const string Error10902014 = (string) "10902014";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902020']"
		[Register ("ERROR_10902020")]
		public const string Error10902020 = (string) "10902020";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902021']"
		[Register ("ERROR_10902021")]
		public const string Error10902021 = (string) "10902021";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902022']"
		[Register ("ERROR_10902022")]
		public const string Error10902022 = (string) "10902022";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902023']"
		[Register ("ERROR_10902023")]
		public const string Error10902023 = (string) "10902023";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902024']"
		[Register ("ERROR_10902024")]
		public const string Error10902024 = (string) "10902024";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902025']"
		[Register ("ERROR_10902025")]
		public const string Error10902025 = (string) "10902025";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_10902026']"
		[Register ("ERROR_10902026")]
		public const string Error10902026 = (string) "10902026";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_11']"
		[Register ("ERROR_11")]
		public const string Error11 = (string) "11";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_12']"
		[Register ("ERROR_12")]
		public const string Error12 = (string) "12";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_13']"
		[Register ("ERROR_13")]
		public const string Error13 = (string) "13";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_14']"
		[Register ("ERROR_14")]
		public const string Error14 = (string) "14";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_15']"
		[Register ("ERROR_15")]
		public const string Error15 = (string) "15";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_16']"
		[Register ("ERROR_16")]
		public const string Error16 = (string) "16";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_17']"
		[Register ("ERROR_17")]
		public const string Error17 = (string) "17";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_18']"
		[Register ("ERROR_18")]
		public const string Error18 = (string) "18";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_19']"
		[Register ("ERROR_19")]
		public const string Error19 = (string) "19";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_2']"
		[Register ("ERROR_2")]
		public const string Error2 = (string) "2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_20']"
		[Register ("ERROR_20")]
		public const string Error20 = (string) "20";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_21']"
		[Register ("ERROR_21")]
		public const string Error21 = (string) "21";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_22']"
		[Register ("ERROR_22")]
		public const string Error22 = (string) "22";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_23']"
		[Register ("ERROR_23")]
		public const string Error23 = (string) "23";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_24']"
		[Register ("ERROR_24")]
		public const string Error24 = (string) "24";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_25']"
		[Register ("ERROR_25")]
		public const string Error25 = (string) "25";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_26']"
		[Register ("ERROR_26")]
		public const string Error26 = (string) "26";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_27']"
		[Register ("ERROR_27")]
		public const string Error27 = (string) "27";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_28']"
		[Register ("ERROR_28")]
		public const string Error28 = (string) "28";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_29']"
		[Register ("ERROR_29")]
		public const string Error29 = (string) "29";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_3']"
		[Register ("ERROR_3")]
		public const string Error3 = (string) "3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_30']"
		[Register ("ERROR_30")]
		public const string Error30 = (string) "30";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_31']"
		[Register ("ERROR_31")]
		public const string Error31 = (string) "31";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_32']"
		[Register ("ERROR_32")]
		public const string Error32 = (string) "32";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_33']"
		[Register ("ERROR_33")]
		public const string Error33 = (string) "33";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_34']"
		[Register ("ERROR_34")]
		public const string Error34 = (string) "34";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_35']"
		[Register ("ERROR_35")]
		public const string Error35 = (string) "35";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_36']"
		[Register ("ERROR_36")]
		public const string Error36 = (string) "36";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_37']"
		[Register ("ERROR_37")]
		public const string Error37 = (string) "37";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_38']"
		[Register ("ERROR_38")]
		public const string Error38 = (string) "38";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_39']"
		[Register ("ERROR_39")]
		public const string Error39 = (string) "39";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_4']"
		[Register ("ERROR_4")]
		public const string Error4 = (string) "4";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_40']"
		[Register ("ERROR_40")]
		public const string Error40 = (string) "40";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_404']"
		[Register ("ERROR_404")]
		public const string Error404 = (string) "404";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_41']"
		[Register ("ERROR_41")]
		public const string Error41 = (string) "41";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_42']"
		[Register ("ERROR_42")]
		public const string Error42 = (string) "42";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_43']"
		[Register ("ERROR_43")]
		public const string Error43 = (string) "43";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_44']"
		[Register ("ERROR_44")]
		public const string Error44 = (string) "44";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_45']"
		[Register ("ERROR_45")]
		public const string Error45 = (string) "45";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_46']"
		[Register ("ERROR_46")]
		public const string Error46 = (string) "46";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_47']"
		[Register ("ERROR_47")]
		public const string Error47 = (string) "47";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_48']"
		[Register ("ERROR_48")]
		public const string Error48 = (string) "48";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_5']"
		[Register ("ERROR_5")]
		public const string Error5 = (string) "5";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_50']"
		[Register ("ERROR_50")]
		public const string Error50 = (string) "50";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_500']"
		[Register ("ERROR_500")]
		public const string Error500 = (string) "500";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_51']"
		[Register ("ERROR_51")]
		public const string Error51 = (string) "51";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_52']"
		[Register ("ERROR_52")]
		public const string Error52 = (string) "52";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_53']"
		[Register ("ERROR_53")]
		public const string Error53 = (string) "53";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_54']"
		[Register ("ERROR_54")]
		public const string Error54 = (string) "54";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_55']"
		[Register ("ERROR_55")]
		public const string Error55 = (string) "55";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_56']"
		[Register ("ERROR_56")]
		public const string Error56 = (string) "56";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_57']"
		[Register ("ERROR_57")]
		public const string Error57 = (string) "57";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_58']"
		[Register ("ERROR_58")]
		public const string Error58 = (string) "58";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_59']"
		[Register ("ERROR_59")]
		public const string Error59 = (string) "59";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_6']"
		[Register ("ERROR_6")]
		public const string Error6 = (string) "6";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_60']"
		[Register ("ERROR_60")]
		public const string Error60 = (string) "60";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_61']"
		[Register ("ERROR_61")]
		public const string Error61 = (string) "61";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_62']"
		[Register ("ERROR_62")]
		public const string Error62 = (string) "62";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_63']"
		[Register ("ERROR_63")]
		public const string Error63 = (string) "63";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_64']"
		[Register ("ERROR_64")]
		public const string Error64 = (string) "64";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_7']"
		[Register ("ERROR_7")]
		public const string Error7 = (string) "7";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_70']"
		[Register ("ERROR_70")]
		public const string Error70 = (string) "70";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_8']"
		[Register ("ERROR_8")]
		public const string Error8 = (string) "8";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_9']"
		[Register ("ERROR_9")]
		public const string Error9 = (string) "9";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_90']"
		[Register ("ERROR_90")]
		public const string Error90 = (string) "90";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_998']"
		[Register ("ERROR_998")]
		public const string Error998 = (string) "998";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='ERROR_999']"
		[Register ("ERROR_999")]
		public const string Error999 = (string) "999";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='NET_ERROR']"
		[Register ("NET_ERROR")]
		public const string NetError = (string) "30401003";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/field[@name='NO_SERVICE']"
		[Register ("NO_SERVICE")]
		public const string NoService = (string) "30401002";

		/// <summary>
		/// JNI id of the no-argument constructor. The constants above are compiled in and need no
		/// Java object at all.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.libhttp.utils']/class[@name='HttpErrorCode']/constructor[@name='HttpErrorCode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HttpErrorCode ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object already exists, the wrapper is simply attached to it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass uses its own Java peer type for creation.
			if (GetType () != typeof (HttpErrorCode)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor id is looked up on first use and cached.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction once the handle has been set.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached global class reference for HttpErrorCode.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Looks up the Java class once and keeps it in java_class_handle.
				return JNIEnv.FindClass ("com/libhttp/utils/HttpErrorCode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HttpErrorCode); }
		}

		/// <summary>
		/// Wraps an existing HttpErrorCode reference with the given ownership.
		/// </summary>
		protected HttpErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
