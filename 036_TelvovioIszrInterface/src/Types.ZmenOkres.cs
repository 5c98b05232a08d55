namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:ZmenOkres:v1")]
    public partial class OkresZmenaType {
        
        private int kodField;
        
        private Nazev32ZmenaType nazevField;
        
        private NespravnyZmenaType nespravnyField;
        
        private Kod3ZmenaType vuscKodField;
        
        private Kod3ZmenaType krajKodField;
        
        private NutsLauKodZmenaType nutsLauField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private ZmenaGrafikyZmenaType zmenaGrafikyField;
        
        private DatumCasZmenaType datumVznikuField;
        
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
        public Nazev32ZmenaType Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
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
        public Kod3ZmenaType VuscKod {
            get {
                return this.vuscKodField;
            }
            set {
                this.vuscKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod3ZmenaType KrajKod {
            get {
                return this.krajKodField;
            }
            set {
                this.krajKodField = value;
            }
        }
        
        /// <remarks/>
        public NutsLauKodZmenaType NutsLau {
            get {
                return this.nutsLauField;
            }
            set {
                this.nutsLauField = value;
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
        public DatumCasZmenaType DatumVzniku {
            get {
                return this.datumVznikuField;
            }
            set {
                this.datumVznikuField = value;
            }
        }
    }
}
