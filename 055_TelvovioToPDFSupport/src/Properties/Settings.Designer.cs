using System.Configuration;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Telvovio.ToPDF.Support.Properties {
    [CompilerGenerated()]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "18.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SpecialSettingAttribute(SpecialSetting.WebServiceUrl)]
        [DebuggerNonUserCodeAttribute()]
        [DefaultSettingValueAttribute("https://docservice.example/longtermdocs/LTDWebService.asmx")]
        public string Telvovio_ToPDF_Support_LTDWebService_LTDWebService {
            get {
                return ((string)(this["Telvovio_ToPDF_Support_LTDWebService_LTDWebService"]));
            }
        }
    }
}
