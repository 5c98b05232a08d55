#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisv:schemas:AisvDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisvCtiCiselnikUdajuDataResponse", Namespace="urn:cz:isvs:aisv:schemas:AisvDotazyData:v1", IsNullable=false)]
    public class AisvCtiCiselnikUdajuDataResponseType : AisvDotazyDataResponseType {
        private AisvCtiCiselnikUdajuDataResponseTypeCiselnikUdaju[] ciselnikUdajuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CiselnikUdaju")]
        public AisvCtiCiselnikUdajuDataResponseTypeCiselnikUdaju[] CiselnikUdaju {
            get {
                return this.ciselnikUdajuField;
            }
            set {
                this.ciselnikUdajuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisv:schemas:AisvDotazyData:v1")]
    public class AisvCtiCiselnikUdajuDataResponseTypeCiselnikUdaju {
        private string kodRppField;
        private string komentarField;

        /// <remarks/>
        public string KodRpp {
            get {
                return this.kodRppField;
            }
            set {
                this.kodRppField = value;
            }
        }

        /// <remarks/>
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
    }
}
