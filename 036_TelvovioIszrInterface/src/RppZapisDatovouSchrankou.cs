namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppZapisDatovouSchranku:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppZapisDatovouSchranku", Namespace="urn:cz:isvs:iszr:schemas:IszrRppZapisDatovouSchranku:v1", IsNullable=false)]
    public partial class RppZapisDatovouSchrankuType : IszrZadostAbstractType {
        private RppZapisDatovouSchrankuTypeZadost zadostField;

        /// <remarks/>
        public RppZapisDatovouSchrankuTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppZapisDatovouSchranku:v1")]
    public partial class RppZapisDatovouSchrankuTypeZadost {
        private RppZapisDatovouSchrankuDataType rppZapisDatovouSchrankuDataField;

        /// <remarks/>
        public RppZapisDatovouSchrankuDataType RppZapisDatovouSchrankuData {
            get {
                return this.rppZapisDatovouSchrankuDataField;
            }
            set {
                this.rppZapisDatovouSchrankuDataField = value;
            }
        }
    }
}
