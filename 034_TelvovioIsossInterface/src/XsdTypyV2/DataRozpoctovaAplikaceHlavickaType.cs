namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DataRozpoctovaAplikaceHlavickaType {
        
        private AplikaceHlavickaRokType rokField;
        
        private AplikaceHlavickaCisloType cisloField;
        
        /// <remarks/>
        public AplikaceHlavickaRokType Rok {
            get {
                return this.rokField;
            }
            set {
                this.rokField = value;
            }
        }
        
        /// <remarks/>
        public AplikaceHlavickaCisloType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
    }
}
