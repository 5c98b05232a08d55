namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppZapisDatovouSchranku:v1")]
    public partial class RppZapisDatovouSchrankuResponseTypeRppOdpoved {
        
        private RppZapisDatovouSchrankuDataResponseType rppZapisDatovouSchrankuDataResponseField;
        
        /// <remarks/>
        public RppZapisDatovouSchrankuDataResponseType RppZapisDatovouSchrankuDataResponse {
            get {
                return this.rppZapisDatovouSchrankuDataResponseField;
            }
            set {
                this.rppZapisDatovouSchrankuDataResponseField = value;
            }
        }
    }
}
