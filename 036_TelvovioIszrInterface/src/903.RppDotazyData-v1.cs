namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppVypisOpravneniRidiciDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppVypisOpravneniRidiciDataResponseType : RppDotazyDataResponseAbstractType {

        private OpravneniRidiciType[] seznamOpravneniField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Opravneni", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1", IsNullable=false)]
        public OpravneniRidiciType[] SeznamOpravneni {
            get {
                return this.seznamOpravneniField;
            }
            set {
                this.seznamOpravneniField = value;
            }
        }
    }
}
