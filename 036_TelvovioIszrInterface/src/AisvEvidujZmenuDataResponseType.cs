#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisv:schemas:AisvEditaceData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisvEvidujZmenuDataResponse", Namespace="urn:cz:isvs:aisv:schemas:AisvEditaceData:v1", IsNullable=false)]
    public class AisvEvidujZmenuDataResponseType : AisvEditaceDataResponseType {
        private string zmenaIdField;
        private System.DateTime zmenaCasField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string ZmenaId {
            get {
                return this.zmenaIdField;
            }
            set {
                this.zmenaIdField = value;
            }
        }

        /// <remarks/>
        public System.DateTime ZmenaCas {
            get {
                return this.zmenaCasField;
            }
            set {
                this.zmenaCasField = value;
            }
        }
    }
}
