namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class OperaceType {
        
        private long idRadkuField;
        
        private string kodField;
        
        private TypOperaceCisType typOperaceField;
        
        private HodnotaType[] seznamRadkuCiselnikuField;
        
        /// <remarks/>
        public long IdRadku {
            get {
                return this.idRadkuField;
            }
            set {
                this.idRadkuField = value;
            }
        }
        
        /// <remarks/>
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public TypOperaceCisType TypOperace {
            get {
                return this.typOperaceField;
            }
            set {
                this.typOperaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RadekCiselniku", IsNullable=false)]
        public HodnotaType[] SeznamRadkuCiselniku {
            get {
                return this.seznamRadkuCiselnikuField;
            }
            set {
                this.seznamRadkuCiselnikuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class HodnotaType {
        
        private string hodnotaField;
        
        private string nazevSloupceField;
        
        /// <remarks/>
        public string Hodnota {
            get {
                return this.hodnotaField;
            }
            set {
                this.hodnotaField = value;
            }
        }
        
        /// <remarks/>
        public string NazevSloupce {
            get {
                return this.nazevSloupceField;
            }
            set {
                this.nazevSloupceField = value;
            }
        }
    }
}
