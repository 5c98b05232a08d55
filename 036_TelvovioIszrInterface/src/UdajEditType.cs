namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class UdajEditType {
        
        private string kodObjektuField;
        
        private string kodUdajeField;
        
        private string nazevField;
        
        private string popisField;
        
        private string kratkyNazevField;
        
        private string dlouhyNazevField;
        
        private string asciiNazevField;
        
        private string datovyTypField;
        
        private string referenceUdajField;
        
        private System.DateTime platnostOdField;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private TypZmenyEditType typZmenyField;
        
        private bool typZmenyFieldSpecified;
        
        private bool zmenaMoField;
        
        private bool zmenaMoFieldSpecified;
        
        private string poznamkaField;
        
        private UstanoveniPpEselOstType[] seznamPravnichPredpisuField;
        
        private CharakteristikaPpType[] seznamCharakteristikField;
        
        private string[] seznamDatovychSadField;
        
        private KontextType[] seznamKontextuField;
        
        private CiselnikKUdajiType[] seznamCiselnikuKUdajiField;
        
        private StavRppType stavField;
        
        private bool stavFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodObjektu {
            get {
                return this.kodObjektuField;
            }
            set {
                this.kodObjektuField = value;
            }
        }
        
        public string KodUdaje {
            get {
                return this.kodUdajeField;
            }
            set {
                this.kodUdajeField = value;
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
        
        public string KratkyNazev {
            get {
                return this.kratkyNazevField;
            }
            set {
                this.kratkyNazevField = value;
            }
        }
        
        public string DlouhyNazev {
            get {
                return this.dlouhyNazevField;
            }
            set {
                this.dlouhyNazevField = value;
            }
        }
        
        public string AsciiNazev {
            get {
                return this.asciiNazevField;
            }
            set {
                this.asciiNazevField = value;
            }
        }
        
        public string DatovyTyp {
            get {
                return this.datovyTypField;
            }
            set {
                this.datovyTypField = value;
            }
        }
        
        public string ReferenceUdaj {
            get {
                return this.referenceUdajField;
            }
            set {
                this.referenceUdajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        public TypZmenyEditType TypZmeny {
            get {
                return this.typZmenyField;
            }
            set {
                this.typZmenyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypZmenySpecified {
            get {
                return this.typZmenyFieldSpecified;
            }
            set {
                this.typZmenyFieldSpecified = value;
            }
        }
        
        public bool ZmenaMo {
            get {
                return this.zmenaMoField;
            }
            set {
                this.zmenaMoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZmenaMoSpecified {
            get {
                return this.zmenaMoFieldSpecified;
            }
            set {
                this.zmenaMoFieldSpecified = value;
            }
        }
        
        public string Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CharakteristikaPp", IsNullable=false)]
        public CharakteristikaPpType[] SeznamCharakteristik {
            get {
                return this.seznamCharakteristikField;
            }
            set {
                this.seznamCharakteristikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatovaSada", IsNullable=false)]
        public string[] SeznamDatovychSad {
            get {
                return this.seznamDatovychSadField;
            }
            set {
                this.seznamDatovychSadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Kontext", IsNullable=false)]
        public KontextType[] SeznamKontextu {
            get {
                return this.seznamKontextuField;
            }
            set {
                this.seznamKontextuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CiselnikKUdaji", IsNullable=false)]
        public CiselnikKUdajiType[] SeznamCiselnikuKUdaji {
            get {
                return this.seznamCiselnikuKUdajiField;
            }
            set {
                this.seznamCiselnikuKUdajiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }
}
