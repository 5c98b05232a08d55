#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisv:schemas:AisvDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisvCtiCiselnikUdajuData", Namespace="urn:cz:isvs:aisv:schemas:AisvDotazyData:v1", IsNullable=false)]
    public class AisvCtiCiselnikUdajuDataType {
        private string pagendaField;
        private int paisField;
        private IdTypType idTypField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string Pagenda {
            get {
                return this.pagendaField;
            }
            set {
                this.pagendaField = value;
            }
        }

        /// <remarks/>
        public int Pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }

        /// <remarks/>
        public IdTypType IdTyp {
            get {
                return this.idTypField;
            }
            set {
                this.idTypField = value;
            }
        }
    }
}
