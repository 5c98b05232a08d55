namespace Telvovio.Iszr.Interface {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ExportAdrMista:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ExportAdrMista", Namespace="urn:cz:isvs:isui:schemas:ExportAdrMista:v1", IsNullable=false)]
    public class ExportAdrMistaType {
        
        private string nazevSestavyField;
        
        private System.DateTime generovanoField;
        
        private int itemField;
        
        private ItemChoiceType48 itemElementNameField;
        
        private AdrMistaType[] seznamAdrMistaField;
        
        public string NazevSestavy {
            get {
                return this.nazevSestavyField;
            }
            set {
                this.nazevSestavyField = value;
            }
        }
        
        public System.DateTime Generovano {
            get {
                return this.generovanoField;
            }
            set {
                this.generovanoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CastObceKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("MomcKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("ObecKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("ObvodPrahyKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("PscKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("SpravniObvodKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("UliceKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("VolebniOkrsekKod", typeof(int))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public int Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType48 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AdrMista", IsNullable=false)]
        public AdrMistaType[] SeznamAdrMista {
            get {
                return this.seznamAdrMistaField;
            }
            set {
                this.seznamAdrMistaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ExportAdrMista:v1")]
    public class AdrMistaType {
        
        private int kodField;
        
        private int cisloDomovniField;
        
        private int cisloOrientacniField;
        
        private bool cisloOrientacniFieldSpecified;
        
        private string cisloOrientacniPismenoField;
        
        private int pSCField;
        
        private bool pSCFieldSpecified;
        
        private int stavebniObjektKodField;
        
        private int uliceKodField;
        
        private bool uliceKodFieldSpecified;
        
        private int volebniOkrsekKodField;
        
        private bool volebniOkrsekKodFieldSpecified;
        
        private System.DateTime datumZruseniField;
        
        private bool datumZruseniFieldSpecified;
        
        private bool nespravnostField;
        
        private bool nespravnostFieldSpecified;
        
        private bool publikovanoRuianField;
        
        private bool publikovanoRuianFieldSpecified;
        
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        public int CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        public int CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloOrientacniSpecified {
            get {
                return this.cisloOrientacniFieldSpecified;
            }
            set {
                this.cisloOrientacniFieldSpecified = value;
            }
        }
        
        public string CisloOrientacniPismeno {
            get {
                return this.cisloOrientacniPismenoField;
            }
            set {
                this.cisloOrientacniPismenoField = value;
            }
        }
        
        public int PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PSCSpecified {
            get {
                return this.pSCFieldSpecified;
            }
            set {
                this.pSCFieldSpecified = value;
            }
        }
        
        public int StavebniObjektKod {
            get {
                return this.stavebniObjektKodField;
            }
            set {
                this.stavebniObjektKodField = value;
            }
        }
        
        public int UliceKod {
            get {
                return this.uliceKodField;
            }
            set {
                this.uliceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UliceKodSpecified {
            get {
                return this.uliceKodFieldSpecified;
            }
            set {
                this.uliceKodFieldSpecified = value;
            }
        }
        
        public int VolebniOkrsekKod {
            get {
                return this.volebniOkrsekKodField;
            }
            set {
                this.volebniOkrsekKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VolebniOkrsekKodSpecified {
            get {
                return this.volebniOkrsekKodFieldSpecified;
            }
            set {
                this.volebniOkrsekKodFieldSpecified = value;
            }
        }
        
        public System.DateTime DatumZruseni {
            get {
                return this.datumZruseniField;
            }
            set {
                this.datumZruseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumZruseniSpecified {
            get {
                return this.datumZruseniFieldSpecified;
            }
            set {
                this.datumZruseniFieldSpecified = value;
            }
        }
        
        public bool Nespravnost {
            get {
                return this.nespravnostField;
            }
            set {
                this.nespravnostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NespravnostSpecified {
            get {
                return this.nespravnostFieldSpecified;
            }
            set {
                this.nespravnostFieldSpecified = value;
            }
        }
        
        public bool PublikovanoRuian {
            get {
                return this.publikovanoRuianField;
            }
            set {
                this.publikovanoRuianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublikovanoRuianSpecified {
            get {
                return this.publikovanoRuianFieldSpecified;
            }
            set {
                this.publikovanoRuianFieldSpecified = value;
            }
        }
    }
}
