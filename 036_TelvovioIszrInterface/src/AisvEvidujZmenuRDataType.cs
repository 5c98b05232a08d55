#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisv:schemas:AisvEditaceData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisvEvidujZmenuRData", Namespace="urn:cz:isvs:aisv:schemas:AisvEditaceData:v1", IsNullable=false)]
    public class AisvEvidujZmenuRDataType {
        private PaisIdType paisIdField;
        private string paisZmenaIdField;
        private System.DateTime paisZmenaCasField;
        private byte[] idKontrolaField;

        /// <remarks/>
        public PaisIdType PaisId {
            get {
                return this.paisIdField;
            }
            set {
                this.paisIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string PaisZmenaId {
            get {
                return this.paisZmenaIdField;
            }
            set {
                this.paisZmenaIdField = value;
            }
        }

        /// <remarks/>
        public System.DateTime PaisZmenaCas {
            get {
                return this.paisZmenaCasField;
            }
            set {
                this.paisZmenaCasField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] IdKontrola {
            get {
                return this.idKontrolaField;
            }
            set {
                this.idKontrolaField = value;
            }
        }
    }
}
