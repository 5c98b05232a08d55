// Settings of Telvovio.Security.Service (the designer-generated Settings class): the address of the AIB proxy web
// service. The default points at this machine; the application's config file gives the real one under
// applicationSettings (Telvovio.Security.Service.Properties.Settings), and GTSbyAIB sets it from GTimeStampInfo.AIB_URL.
namespace Telvovio.Security.Service.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/AIB/ProxyWebService.asmx")]
        public string Telvovio_Security_Service_AIBProxyWebReference_ProxyWebService {
            get {
                return ((string)(this["Telvovio_Security_Service_AIBProxyWebReference_ProxyWebService"]));
            }
        }
    }
}
