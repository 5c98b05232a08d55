namespace Telvovio.Support.Auth {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Telvovio_Support_Auth {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Telvovio_Support_Auth() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Telvovio.Support.Auth.Telvovio.Support.Auth", typeof(Telvovio_Support_Auth).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string _33050001 {
            get {
                return ResourceManager.GetString("33050001", resourceCulture);
            }
        }
        
        internal static string _33050002 {
            get {
                return ResourceManager.GetString("33050002", resourceCulture);
            }
        }
        
        internal static string _33050003 {
            get {
                return ResourceManager.GetString("33050003", resourceCulture);
            }
        }
        
        internal static string _33050004 {
            get {
                return ResourceManager.GetString("33050004", resourceCulture);
            }
        }
        
        internal static string _33050005 {
            get {
                return ResourceManager.GetString("33050005", resourceCulture);
            }
        }
        
        internal static string _33050006 {
            get {
                return ResourceManager.GetString("33050006", resourceCulture);
            }
        }
        
        internal static string _33050007 {
            get {
                return ResourceManager.GetString("33050007", resourceCulture);
            }
        }
        
        internal static string _33050008 {
            get {
                return ResourceManager.GetString("33050008", resourceCulture);
            }
        }
    }
}
