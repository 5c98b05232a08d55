namespace Telvovio.Iszr.Interface {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ExportStavObj:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ExportStavObj", Namespace="urn:cz:isvs:isui:schemas:ExportStavObj:v1", IsNullable=false)]
    public class ExportStavObjType {
        
        private string nazevSestavyField;
        
        private System.DateTime generovanoField;
        
        private int itemField;
        
        private ItemChoiceType49 itemElementNameField;
        
        private StavObjType[] seznamStavObjField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("KatastralniUzemiKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("MomcKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("ObecKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("ObvodPrahyKod", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("SpravniObvodKod", typeof(int))]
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
        public ItemChoiceType49 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("StavObj", IsNullable=false)]
        public StavObjType[] SeznamStavObj {
            get {
                return this.seznamStavObjField;
            }
            set {
                this.seznamStavObjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ExportStavObj:v1")]
    public class StavObjType {
        
        private int kodField;
        
        private int[] cislaDomovniField;
        
        private long identifikacniParcelaIdField;
        
        private bool identifikacniParcelaIdFieldSpecified;
        
        private int typStavebnihoObjektuKodField;
        
        private int castObceKodField;
        
        private bool castObceKodFieldSpecified;
        
        private int momcKodField;
        
        private bool momcKodFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CisloDomovni", Namespace="urn:cz:isvs:ruian:schemas:CommonTypy:v1", IsNullable=false)]
        public int[] CislaDomovni {
            get {
                return this.cislaDomovniField;
            }
            set {
                this.cislaDomovniField = value;
            }
        }
        
        public long IdentifikacniParcelaId {
            get {
                return this.identifikacniParcelaIdField;
            }
            set {
                this.identifikacniParcelaIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentifikacniParcelaIdSpecified {
            get {
                return this.identifikacniParcelaIdFieldSpecified;
            }
            set {
                this.identifikacniParcelaIdFieldSpecified = value;
            }
        }
        
        public int TypStavebnihoObjektuKod {
            get {
                return this.typStavebnihoObjektuKodField;
            }
            set {
                this.typStavebnihoObjektuKodField = value;
            }
        }
        
        public int CastObceKod {
            get {
                return this.castObceKodField;
            }
            set {
                this.castObceKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CastObceKodSpecified {
            get {
                return this.castObceKodFieldSpecified;
            }
            set {
                this.castObceKodFieldSpecified = value;
            }
        }
        
        public int MomcKod {
            get {
                return this.momcKodField;
            }
            set {
                this.momcKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MomcKodSpecified {
            get {
                return this.momcKodFieldSpecified;
            }
            set {
                this.momcKodFieldSpecified = value;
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
