namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:ZmenMomc:v1")]
    public partial class MomcZmenaType {
        
        private int kodField;
        
        private Nazev48ZmenaType nazevField;
        
        private NespravnyZmenaType nespravnyField;
        
        private Kod6ZmenaType obecKodField;
        
        private Kod3ZmenaType mopKodField;
        
        private Kod3ZmenaType spravniObvodKodField;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad2Field;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad3Field;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad4Field;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad5Field;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad6Field;
        
        private Nazev48ZmenaType mluvnickaCharakteristikaPad7Field;
        
        private Text4000ZmenaType vlajkaTextField;
        
        private ObrazekZmenaType vlajkaObrazekField;
        
        private Text4000ZmenaType znakTextField;
        
        private ObrazekZmenaType znakObrazekField;
        
        private ZmenaGrafikyZmenaType zmenaGrafikyField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private Kod2ZmenaType poradiField;
        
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
        public Nazev48ZmenaType Nazev {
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
        public Kod6ZmenaType ObecKod {
            get {
                return this.obecKodField;
            }
            set {
                this.obecKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod3ZmenaType MopKod {
            get {
                return this.mopKodField;
            }
            set {
                this.mopKodField = value;
            }
        }
        
        /// <remarks/>
        public Kod3ZmenaType SpravniObvodKod {
            get {
                return this.spravniObvodKodField;
            }
            set {
                this.spravniObvodKodField = value;
            }
        }
        
        /// <remarks/>
        public Nazev48ZmenaType MluvnickaCharakteristikaPad2 {
            get {
                return this.mluvnickaCharakteristikaPad2Field;
            }
            set {
                this.mluvnickaCharakteristikaPad2Field = value;
            }
        }
        
        /// <remarks/>
        public Nazev48ZmenaType MluvnickaCharakteristikaPad3 {
            get {
                return this.mluvnickaCharakteristikaPad3Field;
            }
            set {
                this.mluvnickaCharakteristikaPad3Field = value;
            }
        }
        
        /// <remarks/>
        public Nazev48ZmenaType MluvnickaCharakteristikaPad4 {
            get {
                return this.mluvnickaCharakteristikaPad4Field;
            }
            set {
                this.mluvnickaCharakteristikaPad4Field = value;
            }
        }
        
        /// <remarks/>
        public Nazev48ZmenaType MluvnickaCharakteristikaPad5 {
            get {
                return this.mluvnickaCharakteristikaPad5Field;
            }
            set {
                this.mluvnickaCharakteristikaPad5Field = value;
            }
        }
        
        /// <remarks/>
        public Nazev48ZmenaType MluvnickaCharakteristikaPad6 {
            get {
                return this.mluvnickaCharakteristikaPad6Field;
            }
            set {
                this.mluvnickaCharakteristikaPad6Field = value;
            }
        }
        
        /// <remarks/>
        public Nazev48ZmenaType MluvnickaCharakteristikaPad7 {
            get {
                return this.mluvnickaCharakteristikaPad7Field;
            }
            set {
                this.mluvnickaCharakteristikaPad7Field = value;
            }
        }
        
        /// <remarks/>
        public Text4000ZmenaType VlajkaText {
            get {
                return this.vlajkaTextField;
            }
            set {
                this.vlajkaTextField = value;
            }
        }
        
        /// <remarks/>
        public ObrazekZmenaType VlajkaObrazek {
            get {
                return this.vlajkaObrazekField;
            }
            set {
                this.vlajkaObrazekField = value;
            }
        }
        
        /// <remarks/>
        public Text4000ZmenaType ZnakText {
            get {
                return this.znakTextField;
            }
            set {
                this.znakTextField = value;
            }
        }
        
        /// <remarks/>
        public ObrazekZmenaType ZnakObrazek {
            get {
                return this.znakObrazekField;
            }
            set {
                this.znakObrazekField = value;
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
        public Kod2ZmenaType Poradi {
            get {
                return this.poradiField;
            }
            set {
                this.poradiField = value;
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
