namespace Telvovio.Spi.Interface
{
    /// <summary>
    ///   Třída prostředku pro vyhledávání řetězců s místním zpřístupňováním atd
    /// </summary>
    // Tato třída byla generována automaticky pomocí třídy StronglyTypedResourceBuilder
    // pomocí nástroje, například ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člen, upravte soubor .ResX a potom spusťte ResGen
    // s příkazem /str nebo znovu sestavte projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Vrací ResourceManager typu používá tuto třídu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = Telvovio.General.GResources.GetResourceManagerBase("Telvovio.Spi.Interface.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků pomocí této silně typizované třídy prostředků.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string _23120004 {
            get {
                return ResourceManager.GetString("23120004", resourceCulture);
            }
        }
        
        internal static string _23120005 {
            get {
                return ResourceManager.GetString("23120005", resourceCulture);
            }
        }
        
        internal static string _23120006 {
            get {
                return ResourceManager.GetString("23120006", resourceCulture);
            }
        }
        
        internal static string _23120007 {
            get {
                return ResourceManager.GetString("23120007", resourceCulture);
            }
        }
        
        internal static string _23120008 {
            get {
                return ResourceManager.GetString("23120008", resourceCulture);
            }
        }
        
        internal static string _23120009 {
            get {
                return ResourceManager.GetString("23120009", resourceCulture);
            }
        }
        
        internal static string _23120010 {
            get {
                return ResourceManager.GetString("23120010", resourceCulture);
            }
        }
        
        internal static string _23120011 {
            get {
                return ResourceManager.GetString("23120011", resourceCulture);
            }
        }
        
        internal static string _23120012 {
            get {
                return ResourceManager.GetString("23120012", resourceCulture);
            }
        }
        
        internal static string _23120013 {
            get {
                return ResourceManager.GetString("23120013", resourceCulture);
            }
        }
        
        internal static string _23120014 {
            get {
                return ResourceManager.GetString("23120014", resourceCulture);
            }
        }
        
        internal static string _23120015 {
            get {
                return ResourceManager.GetString("23120015", resourceCulture);
            }
        }
        
        internal static string _23120016 {
            get {
                return ResourceManager.GetString("23120016", resourceCulture);
            }
        }
        
        internal static string _23120017 {
            get {
                return ResourceManager.GetString("23120017", resourceCulture);
            }
        }
        
        internal static string _23120018 {
            get {
                return ResourceManager.GetString("23120018", resourceCulture);
            }
        }
        
        internal static string _23120019 {
            get {
                return ResourceManager.GetString("23120019", resourceCulture);
            }
        }
        
        internal static string _23120020 {
            get {
                return ResourceManager.GetString("23120020", resourceCulture);
            }
        }
        
        internal static string _23120023 {
            get {
                return ResourceManager.GetString("23120023", resourceCulture);
            }
        }
        
        internal static string _23120024 {
            get {
                return ResourceManager.GetString("23120024", resourceCulture);
            }
        }
        
        internal static string _23120025 {
            get {
                return ResourceManager.GetString("23120025", resourceCulture);
            }
        }
        
        internal static string _23120027 {
            get {
                return ResourceManager.GetString("23120027", resourceCulture);
            }
        }
        
        internal static string _23120028 {
            get {
                return ResourceManager.GetString("23120028", resourceCulture);
            }
        }
        
        internal static string _23120030 {
            get {
                return ResourceManager.GetString("23120030", resourceCulture);
            }
        }
        
        internal static string _23120034 {
            get {
                return ResourceManager.GetString("23120034", resourceCulture);
            }
        }
        
        internal static string _23120035 {
            get {
                return ResourceManager.GetString("23120035", resourceCulture);
            }
        }
        
        internal static string _23120036 {
            get {
                return ResourceManager.GetString("23120036", resourceCulture);
            }
        }
        
        internal static string _23120037 {
            get {
                return ResourceManager.GetString("23120037", resourceCulture);
            }
        }
        
        internal static string _23120038 {
            get {
                return ResourceManager.GetString("23120038", resourceCulture);
            }
        }
        
        internal static string _23120039 {
            get {
                return ResourceManager.GetString("23120039", resourceCulture);
            }
        }
        
        internal static string _23120040 {
            get {
                return ResourceManager.GetString("23120040", resourceCulture);
            }
        }
        
        internal static string _23120041 {
            get {
                return ResourceManager.GetString("23120041", resourceCulture);
            }
        }
        
        internal static string _23120047 {
            get {
                return ResourceManager.GetString("23120047", resourceCulture);
            }
        }
        
        internal static string _32140001 {
            get {
                return ResourceManager.GetString("32140001", resourceCulture);
            }
        }
        
        internal static string _32140002 {
            get {
                return ResourceManager.GetString("32140002", resourceCulture);
            }
        }
        
        internal static string _32140003 {
            get {
                return ResourceManager.GetString("32140003", resourceCulture);
            }
        }
        
        internal static string _32140004 {
            get {
                return ResourceManager.GetString("32140004", resourceCulture);
            }
        }
        
        internal static string _32140005 {
            get {
                return ResourceManager.GetString("32140005", resourceCulture);
            }
        }
        
        internal static string _32140006 {
            get {
                return ResourceManager.GetString("32140006", resourceCulture);
            }
        }
        
        internal static string _32140007 {
            get {
                return ResourceManager.GetString("32140007", resourceCulture);
            }
        }
        
        internal static string _32140008 {
            get {
                return ResourceManager.GetString("32140008", resourceCulture);
            }
        }
        
        internal static string _32140009 {
            get {
                return ResourceManager.GetString("32140009", resourceCulture);
            }
        }
        
        internal static string _32140010 {
            get {
                return ResourceManager.GetString("32140010", resourceCulture);
            }
        }
        
        internal static string _32140011 {
            get {
                return ResourceManager.GetString("32140011", resourceCulture);
            }
        }
        
        internal static string _32140012 {
            get {
                return ResourceManager.GetString("32140012", resourceCulture);
            }
        }
        
        internal static string _32140013 {
            get {
                return ResourceManager.GetString("32140013", resourceCulture);
            }
        }
        
        internal static string _32140014 {
            get {
                return ResourceManager.GetString("32140014", resourceCulture);
            }
        }
        
        internal static string _32140015 {
            get {
                return ResourceManager.GetString("32140015", resourceCulture);
            }
        }
        
        internal static string _32140016 {
            get {
                return ResourceManager.GetString("32140016", resourceCulture);
            }
        }
        
        internal static string _32140017 {
            get {
                return ResourceManager.GetString("32140017", resourceCulture);
            }
        }
        
        internal static string _32140018 {
            get {
                return ResourceManager.GetString("32140018", resourceCulture);
            }
        }
    }
}
