namespace Telvovio.Tools.CRS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ZaznamUctu {
        
        private string aktivitaDatumField;
        
        private string celeCisloField;
        
        private string nazevBankyField;
        
        private string druhUctuField;
        
        private string vztahField;
        
        private string nazevOsobyField;
        
        private string identifikaceOsobyField;
        
        private string adresaRadek1Field;
        
        private string adresaRadek2Field;
        
        private string adresaRadek3Field;
        
        private string nazevSpravceSFField;
        
        private string identifikaceSpravceSFField;
        
        /// <remarks/>
        public string AktivitaDatum {
            get {
                return this.aktivitaDatumField;
            }
            set {
                this.aktivitaDatumField = value;
            }
        }
        
        /// <remarks/>
        public string CeleCislo {
            get {
                return this.celeCisloField;
            }
            set {
                this.celeCisloField = value;
            }
        }
        
        /// <remarks/>
        public string NazevBanky {
            get {
                return this.nazevBankyField;
            }
            set {
                this.nazevBankyField = value;
            }
        }
        
        /// <remarks/>
        public string DruhUctu {
            get {
                return this.druhUctuField;
            }
            set {
                this.druhUctuField = value;
            }
        }
        
        /// <remarks/>
        public string Vztah {
            get {
                return this.vztahField;
            }
            set {
                this.vztahField = value;
            }
        }
        
        /// <remarks/>
        public string NazevOsoby {
            get {
                return this.nazevOsobyField;
            }
            set {
                this.nazevOsobyField = value;
            }
        }
        
        /// <remarks/>
        public string IdentifikaceOsoby {
            get {
                return this.identifikaceOsobyField;
            }
            set {
                this.identifikaceOsobyField = value;
            }
        }
        
        /// <remarks/>
        public string AdresaRadek1 {
            get {
                return this.adresaRadek1Field;
            }
            set {
                this.adresaRadek1Field = value;
            }
        }
        
        /// <remarks/>
        public string AdresaRadek2 {
            get {
                return this.adresaRadek2Field;
            }
            set {
                this.adresaRadek2Field = value;
            }
        }
        
        /// <remarks/>
        public string AdresaRadek3 {
            get {
                return this.adresaRadek3Field;
            }
            set {
                this.adresaRadek3Field = value;
            }
        }
        
        /// <remarks/>
        public string NazevSpravceSF {
            get {
                return this.nazevSpravceSFField;
            }
            set {
                this.nazevSpravceSFField = value;
            }
        }
        
        /// <remarks/>
        public string IdentifikaceSpravceSF {
            get {
                return this.identifikaceSpravceSFField;
            }
            set {
                this.identifikaceSpravceSFField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OdpovedCEU {
        
        private string stavField;
        
        private string chybaField;
        
        private string parametryDotazuField;
        
        private string casDotazuField;
        
        private ZaznamUctu[] zaznamyUctuField;
        
        /// <remarks/>
        public string Stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
        public string Chyba {
            get {
                return this.chybaField;
            }
            set {
                this.chybaField = value;
            }
        }
        
        /// <remarks/>
        public string ParametryDotazu {
            get {
                return this.parametryDotazuField;
            }
            set {
                this.parametryDotazuField = value;
            }
        }
        
        /// <remarks/>
        public string CasDotazu {
            get {
                return this.casDotazuField;
            }
            set {
                this.casDotazuField = value;
            }
        }
        
        /// <remarks/>
        public ZaznamUctu[] ZaznamyUctu {
            get {
                return this.zaznamyUctuField;
            }
            set {
                this.zaznamyUctuField = value;
            }
        }
    }
}
