namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenUcelovyPrvek:v1")]
    public class UcelovyPrvekZmenaType {
        
        private int kodField;
        
        private string externiIdField;
        
        private Nazev50ZmenaType nazevField;
        
        private Text2000ZmenaType popisField;
        
        private Kod4ZmenaType typUUPKodField;
        
        private Kod4ZmenaType subtypKodField;
        
        private DatumCasZmenaType datumVznikuField;
        
        private Kod4ZmenaType stavUUPKodField;
        
        private Kod4ZmenaType zpusobVymezeniKodField;
        
        private PresnostVytyceniZmenaType presnostVymezeniField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private ZmenaGrafikyZmenaType zmenaGrafikyField;
        
        private NespravnyZmenaType nespravnyField;
        
        private ZmenaDetailuZmenaType zmenaDetailuField;
        
        private Nazev50ZmenaType cisloField;
        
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
        public string ExterniId {
            get {
                return this.externiIdField;
            }
            set {
                this.externiIdField = value;
            }
        }
        
        /// <remarks/>
        public Nazev50ZmenaType Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public Text2000ZmenaType Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaType TypUUPKod {
            get {
                return this.typUUPKodField;
            }
            set {
                this.typUUPKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaType SubtypKod {
            get {
                return this.subtypKodField;
            }
            set {
                this.subtypKodField = value;
            }
        }
        
        /// <remarks/>
        public DatumCasZmenaType DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaType StavUUPKod {
            get {
                return this.stavUUPKodField;
            }
            set {
                this.stavUUPKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod4ZmenaType ZpusobVymezeniKod {
            get {
                return this.zpusobVymezeniKodField;
            }
            set {
                this.zpusobVymezeniKodField = value;
            }
        }
        
        /// <remarks/>
        public PresnostVytyceniZmenaType PresnostVymezeni {
            get {
                return this.presnostVymezeniField;
            }
            set {
                this.presnostVymezeniField = value;
            }
        }
        
        /// <remarks/>
        public DatumCasZmenaType PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
            }
        }
        
        /// <remarks/>
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaGrafikyZmenaType ZmenaGrafiky {
            get {
                return this.zmenaGrafikyField;
            }
            set {
                this.zmenaGrafikyField = value;
            }
        }
        
        /// <remarks/>
        public NespravnyZmenaType Nespravny {
            get {
                return this.nespravnyField;
            }
            set {
                this.nespravnyField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaDetailuZmenaType ZmenaDetailu {
            get {
                return this.zmenaDetailuField;
            }
            set {
                this.zmenaDetailuField = value;
            }
        }
        
        /// <remarks/>
        public Nazev50ZmenaType Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
    }
}
