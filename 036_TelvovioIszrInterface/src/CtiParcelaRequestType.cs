using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiParcela:v1")]
    [System.Xml.Serialization.XmlRootAttribute("CtiParcelaRequest", Namespace="urn:cz:isvs:ruian:schemas:CtiParcela:v1", IsNullable=false)]
    public partial class CtiParcelaRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private CtiParcelaDotazType1 dotazField;
        
        /// <remarks/>
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        /// <remarks/>
        public CtiParcelaDotazType1 Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
