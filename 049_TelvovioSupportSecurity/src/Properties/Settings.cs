// Settings of Telvovio.Support.Security (the designer-generated Settings class): the address of the certificate
// validation web service (eIdentity). The default points at this machine; the application's config file gives the
// real one under applicationSettings (Telvovio.Support.Security.Properties.Settings), and GCertValidator sets the
// service's Url from its caller.
namespace Telvovio.Support.Security.Properties {
    
    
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ValidationService")]
        public string Telvovio_Support_Security_CertValidationWebRef_ValidationService {
            get {
                return ((string)(this["Telvovio_Support_Security_CertValidationWebRef_ValidationService"]));
            }
        }
    }
}
