#pragma warning disable 1591

namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisv:schemas:AisvEditaceData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AisvPrihlasIdData", Namespace="urn:cz:isvs:aisv:schemas:AisvEditaceData:v1", IsNullable=false)]
    public class AisvPrihlasIdDataType {
        private PaisIdType[] paisIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaisId")]
        public PaisIdType[] PaisId {
            get {
                return this.paisIdField;
            }
            set {
                this.paisIdField = value;
            }
        }
    }
}
