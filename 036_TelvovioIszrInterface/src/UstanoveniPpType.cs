namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class UstanoveniPpType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UstanoveniPpEsel", typeof(UstanoveniPpEsel2Type))]
        [System.Xml.Serialization.XmlElementAttribute("UstanoveniPpOstatni", typeof(UstanoveniPpOstatniType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class UstanoveniPpEsel2Type {
        
        private string eliField;
        
        private string bodField;
        
        private string castField;
        
        private string cisloField;
        
        private string clanekField;
        
        private System.DateTime datumUcinnostiField;
        
        private bool datumUcinnostiFieldSpecified;
        
        private string dilField;
        
        private string hlavaField;
        
        private string nazevField;
        
        private string oddilField;
        
        private string odstavecField;
        
        private string paragrafField;
        
        private string pismenoField;
        
        private string pododdílField;
        
        private int rokField;
        
        private bool rokFieldSpecified;
        
        /// <remarks/>
        public string Eli {
            get {
                return this.eliField;
            }
            set {
                this.eliField = value;
            }
        }
        
        /// <remarks/>
        public string Bod {
            get {
                return this.bodField;
            }
            set {
                this.bodField = value;
            }
        }
        
        /// <remarks/>
        public string Cast {
            get {
                return this.castField;
            }
            set {
                this.castField = value;
            }
        }
        
        /// <remarks/>
        public string Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public string Clanek {
            get {
                return this.clanekField;
            }
            set {
                this.clanekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUcinnosti {
            get {
                return this.datumUcinnostiField;
            }
            set {
                this.datumUcinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUcinnostiSpecified {
            get {
                return this.datumUcinnostiFieldSpecified;
            }
            set {
                this.datumUcinnostiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Dil {
            get {
                return this.dilField;
            }
            set {
                this.dilField = value;
            }
        }
        
        /// <remarks/>
        public string Hlava {
            get {
                return this.hlavaField;
            }
            set {
                this.hlavaField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Oddil {
            get {
                return this.oddilField;
            }
            set {
                this.oddilField = value;
            }
        }
        
        /// <remarks/>
        public string Odstavec {
            get {
                return this.odstavecField;
            }
            set {
                this.odstavecField = value;
            }
        }
        
        /// <remarks/>
        public string Paragraf {
            get {
                return this.paragrafField;
            }
            set {
                this.paragrafField = value;
            }
        }
        
        /// <remarks/>
        public string Pismeno {
            get {
                return this.pismenoField;
            }
            set {
                this.pismenoField = value;
            }
        }
        
        /// <remarks/>
        public string Pododdíl {
            get {
                return this.pododdílField;
            }
            set {
                this.pododdílField = value;
            }
        }
        
        /// <remarks/>
        public int Rok {
            get {
                return this.rokField;
            }
            set {
                this.rokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RokSpecified {
            get {
                return this.rokFieldSpecified;
            }
            set {
                this.rokFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class UstanoveniPpOstatniType {
        
        private string bodField;
        
        private string cisloField;
        
        private string clanekField;
        
        private System.DateTime datumUcinnostiField;
        
        private bool datumUcinnostiFieldSpecified;
        
        private string nazevField;
        
        private string odstavecField;
        
        private string pismenoField;
        
        private string podbodField;
        
        private int rokField;
        
        private bool rokFieldSpecified;
        
        /// <remarks/>
        public string Bod {
            get {
                return this.bodField;
            }
            set {
                this.bodField = value;
            }
        }
        
        /// <remarks/>
        public string Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        public string Clanek {
            get {
                return this.clanekField;
            }
            set {
                this.clanekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUcinnosti {
            get {
                return this.datumUcinnostiField;
            }
            set {
                this.datumUcinnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUcinnostiSpecified {
            get {
                return this.datumUcinnostiFieldSpecified;
            }
            set {
                this.datumUcinnostiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Odstavec {
            get {
                return this.odstavecField;
            }
            set {
                this.odstavecField = value;
            }
        }
        
        /// <remarks/>
        public string Pismeno {
            get {
                return this.pismenoField;
            }
            set {
                this.pismenoField = value;
            }
        }
        
        /// <remarks/>
        public string Podbod {
            get {
                return this.podbodField;
            }
            set {
                this.podbodField = value;
            }
        }
        
        /// <remarks/>
        public int Rok {
            get {
                return this.rokField;
            }
            set {
                this.rokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RokSpecified {
            get {
                return this.rokFieldSpecified;
            }
            set {
                this.rokFieldSpecified = value;
            }
        }
    }
}
