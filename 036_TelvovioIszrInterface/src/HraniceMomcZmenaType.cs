namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenHraniceMomc:v1")]
    public class HraniceMomcZmenaType {
        
        private long idField;
        
        private Kod6ZmenaType momcKod1Field;
        
        private Kod6ZmenaType momcKod2Field;
        
        private Kod3ZmenaType mopKod1Field;
        
        private Kod3ZmenaType mopKod2Field;
        
        private Kod3ZmenaType spravniObvodKod1Field;
        
        private Kod3ZmenaType spravniObvodKod2Field;
        
        private SdoGeometryType1 geometrieField;
        
        private Kod10ZmenaType typPrvkuPrehledMapKodField;
        
        private NespravnyZmenaType nespravnyField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private DatumCasZmenaType platiOdField;
        
        private Id18ZmenaType hraniceKatastralnihoUzemiIdField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public Kod6ZmenaType MomcKod1 {
            get {
                return this.momcKod1Field;
            }
            set {
                this.momcKod1Field = value;
            }
        }
        
        /// <remarks/>
        public Kod6ZmenaType MomcKod2 {
            get {
                return this.momcKod2Field;
            }
            set {
                this.momcKod2Field = value;
            }
        }
        
        /// <remarks/>
        public Kod3ZmenaType MopKod1 {
            get {
                return this.mopKod1Field;
            }
            set {
                this.mopKod1Field = value;
            }
        }
        
        /// <remarks/>
        public Kod3ZmenaType MopKod2 {
            get {
                return this.mopKod2Field;
            }
            set {
                this.mopKod2Field = value;
            }
        }
        
        /// <remarks/>
        public Kod3ZmenaType SpravniObvodKod1 {
            get {
                return this.spravniObvodKod1Field;
            }
            set {
                this.spravniObvodKod1Field = value;
            }
        }
        
        /// <remarks/>
        public Kod3ZmenaType SpravniObvodKod2 {
            get {
                return this.spravniObvodKod2Field;
            }
            set {
                this.spravniObvodKod2Field = value;
            }
        }
        
        /// <remarks/>
        public SdoGeometryType1 Geometrie {
            get {
                return this.geometrieField;
            }
            set {
                this.geometrieField = value;
            }
        }
        
        /// <remarks/>
        public Kod10ZmenaType TypPrvkuPrehledMapKod {
            get {
                return this.typPrvkuPrehledMapKodField;
            }
            set {
                this.typPrvkuPrehledMapKodField = value;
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
        public IdNavrhuZmenyZmenaType GlobalniIdNavrhuZmeny {
            get {
                return this.globalniIdNavrhuZmenyField;
            }
            set {
                this.globalniIdNavrhuZmenyField = value;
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
        public Id18ZmenaType HraniceKatastralnihoUzemiId {
            get {
                return this.hraniceKatastralnihoUzemiIdField;
            }
            set {
                this.hraniceKatastralnihoUzemiIdField = value;
            }
        }
    }
}
