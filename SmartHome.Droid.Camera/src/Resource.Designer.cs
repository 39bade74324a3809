#pragma warning disable 1591

namespace SmartHome.Droid.Camera {
    
    
    /// <summary>
    ///  Fornece acesso a todos os recursos do aplicativo. 
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public Resource() {
        }
        
        public class Attribute {
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        /// <summary>
        ///  Fornece acesso a todas as Ids para itens com tempo de design no(a) recursos de projeto 
        /// </summary>
        public class Id {
            
            // aapt resource value: 0x7f040002
            public static int button2 = 2130968578;
            
            // aapt resource value: 0x7f040003
            public static int leftButton = 2130968579;
            
            // aapt resource value: 0x7f040004
            public static int rightButton = 2130968580;
            
            // aapt resource value: 0x7f040000
            public static int surfaceView1 = 2130968576;
            
            // aapt resource value: 0x7f040001
            public static int textView2 = 2130968577;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Layout {
            
            // aapt resource value: 0x7f020000
            public static int activity_monitor = 2130837504;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f030002
            public static int ApplicationName = 2130903042;
            
            // aapt resource value: 0x7f030001
            public static int Hello = 2130903041;
            
            // aapt resource value: 0x7f030000
            public static int app_name = 2130903040;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591
