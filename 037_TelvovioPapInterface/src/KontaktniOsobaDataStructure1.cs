namespace Telvovio.Pap.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KontaktniOsobaDataStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class KontaktniOsobaDataStructure1 {
        
        private UUIDType intIDField;
        
        private KodType titulPredField;
        
        private TextType jmenoField;
        
        private TextType prijmeniField;
        
        private KodType titulZaField;
        
        private TextType pracovniPoziceField;
        
        private TextType emailField;
        
        private TextType telefonField;
        
        private TextType mobilField;
        
        private TextType faxField;
        
        private TextType dalsiInformaceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UUIDType IntID {
            get {
                return this.intIDField;
            }
            set {
                this.intIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KodType TitulPred {
            get {
                return this.titulPredField;
            }
            set {
                this.titulPredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TextType Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TextType Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public KodType TitulZa {
            get {
                return this.titulZaField;
            }
            set {
                this.titulZaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public TextType PracovniPozice {
            get {
                return this.pracovniPoziceField;
            }
            set {
                this.pracovniPoziceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TextType Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TextType Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public TextType Mobil {
            get {
                return this.mobilField;
            }
            set {
                this.mobilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public TextType Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public TextType DalsiInformace {
            get {
                return this.dalsiInformaceField;
            }
            set {
                this.dalsiInformaceField = value;
            }
        }
    }
}
