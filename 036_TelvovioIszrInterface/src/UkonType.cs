namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class UkonType {
        
        private string identifikatorField;
        
        private string nazevField;
        
        private string popisField;
        
        private string vykonavatelUkonuField;
        
        private UstanoveniPpEselOstType[] seznamPravnichPredpisuField;
        
        private long[] seznamFaziUkonuField;
        
        private KanalType[] seznamKanaluField;
        
        private bool jeDigitalniField;
        
        private bool jeDigitalniFieldSpecified;
        
        public string Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public string VykonavatelUkonu {
            get {
                return this.vykonavatelUkonuField;
            }
            set {
                this.vykonavatelUkonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FazeUkonu", IsNullable=false)]
        public long[] SeznamFaziUkonu {
            get {
                return this.seznamFaziUkonuField;
            }
            set {
                this.seznamFaziUkonuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Kanal", IsNullable=false)]
        public KanalType[] SeznamKanalu {
            get {
                return this.seznamKanaluField;
            }
            set {
                this.seznamKanaluField = value;
            }
        }
        
        public bool JeDigitalni {
            get {
                return this.jeDigitalniField;
            }
            set {
                this.jeDigitalniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JeDigitalniSpecified {
            get {
                return this.jeDigitalniFieldSpecified;
            }
            set {
                this.jeDigitalniFieldSpecified = value;
            }
        }
    }
}
