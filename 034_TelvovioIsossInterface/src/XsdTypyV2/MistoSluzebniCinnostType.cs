namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MistoSluzebniCinnostType {
        
        private SluzbaOborIdType sluzbaOborIdField;
        
        private MistoSluzebniCinnostKodType kodField;
        
        /// <remarks/>
        public SluzbaOborIdType SluzbaOborId {
            get {
                return this.sluzbaOborIdField;
            }
            set {
                this.sluzbaOborIdField = value;
            }
        }
        
        /// <remarks/>
        public MistoSluzebniCinnostKodType Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
    }
}
