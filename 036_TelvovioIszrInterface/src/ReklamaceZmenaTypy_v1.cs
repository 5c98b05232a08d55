namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdresniMistoZmenaExtRekType {
        
        private int kodField;
        
        private int cisloDomovniField;
        
        private bool cisloDomovniFieldSpecified;
        
        private CisloOrientacniZmenaExtType cisloOrientacniField;
        
        private CisloOrientPismenoZmenaExtType cisloOrientacniPismenoField;
        
        private GeometrieType definicniBodField;
        
        private Kod7ZmenaExtType uliceKodField;
        
        private string popisField;
        
        /// <remarks/>
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <remarks/>
        public int CisloDomovni {
            get {
                return this.cisloDomovniField;
            }
            set {
                this.cisloDomovniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CisloDomovniSpecified {
            get {
                return this.cisloDomovniFieldSpecified;
            }
            set {
                this.cisloDomovniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CisloOrientacniZmenaExtType CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }
        
        /// <remarks/>
        public CisloOrientPismenoZmenaExtType CisloOrientacniPismeno {
            get {
                return this.cisloOrientacniPismenoField;
            }
            set {
                this.cisloOrientacniPismenoField = value;
            }
        }
        
        /// <remarks/>
        public GeometrieType DefinicniBod {
            get {
                return this.definicniBodField;
            }
            set {
                this.definicniBodField = value;
            }
        }
        
        /// <remarks/>
        public Kod7ZmenaExtType UliceKod {
            get {
                return this.uliceKodField;
            }
            set {
                this.uliceKodField = value;
            }
        }
        
        /// <remarks/>
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CisloOrientacniZmenaExtType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("NullovatHodnotu", typeof(bool))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CisloOrientPismenoZmenaExtType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NullovatHodnotu", typeof(bool))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Kod7ZmenaExtType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Hodnota", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("NullovatHodnotu", typeof(bool))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:ReklamaceTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdresniMistoPscZmenaExtRekType {
        
        private int adresniMistoKodField;
        
        private int pscField;
        
        private string popisField;
        
        /// <remarks/>
        public int AdresniMistoKod {
            get {
                return this.adresniMistoKodField;
            }
            set {
                this.adresniMistoKodField = value;
            }
        }
        
        /// <remarks/>
        public int Psc {
            get {
                return this.pscField;
            }
            set {
                this.pscField = value;
            }
        }
        
        /// <remarks/>
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
    }
}
