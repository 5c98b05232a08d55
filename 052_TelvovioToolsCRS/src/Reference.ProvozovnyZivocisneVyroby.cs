namespace Telvovio.Tools.CRS {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProvozovnaZivocisneVyroby {
        
        private string registracniCisloField;
        
        private string nazevField;
        
        private string katastrNazevField;
        
        private string katastrKodField;
        
        private string platnostOdField;
        
        private string platnostDoField;
        
        /// <remarks/>
        public string RegistracniCislo {
            get {
                return this.registracniCisloField;
            }
            set {
                this.registracniCisloField = value;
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
        public string KatastrNazev {
            get {
                return this.katastrNazevField;
            }
            set {
                this.katastrNazevField = value;
            }
        }
        
        /// <remarks/>
        public string KatastrKod {
            get {
                return this.katastrKodField;
            }
            set {
                this.katastrKodField = value;
            }
        }
        
        /// <remarks/>
        public string PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        public string PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProvozovnyZivocisneVyroby {
        
        private string iCOField;
        
        private string rcField;
        
        private string sZRIDField;
        
        private string obchodniJmenoField;
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string casOdpovediField;
        
        private ProvozovnaZivocisneVyroby[] provozovnyField;
        
        /// <remarks/>
        public string ICO {
            get {
                return this.iCOField;
            }
            set {
                this.iCOField = value;
            }
        }
        
        /// <remarks/>
        public string RC {
            get {
                return this.rcField;
            }
            set {
                this.rcField = value;
            }
        }
        
        /// <remarks/>
        public string SZRID {
            get {
                return this.sZRIDField;
            }
            set {
                this.sZRIDField = value;
            }
        }
        
        /// <remarks/>
        public string ObchodniJmeno {
            get {
                return this.obchodniJmenoField;
            }
            set {
                this.obchodniJmenoField = value;
            }
        }
        
        /// <remarks/>
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string CasOdpovedi {
            get {
                return this.casOdpovediField;
            }
            set {
                this.casOdpovediField = value;
            }
        }
        
        /// <remarks/>
        public ProvozovnaZivocisneVyroby[] Provozovny {
            get {
                return this.provozovnyField;
            }
            set {
                this.provozovnyField = value;
            }
        }
    }
}
