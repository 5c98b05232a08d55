#pragma warning disable 1591

namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class OdbytneType {
        private OdbytneNasobekType nasobekField;

        private OdbytneCastkaType castkaField;

        /// <remarks/>
        public OdbytneNasobekType Nasobek {
            get {
                return this.nasobekField;
            }
            set {
                this.nasobekField = value;
            }
        }
        
        /// <remarks/>
        public OdbytneCastkaType Castka {
            get {
                return this.castkaField;
            }
            set {
                this.castkaField = value;
            }
        }
    }
}

#pragma warning restore 1591
