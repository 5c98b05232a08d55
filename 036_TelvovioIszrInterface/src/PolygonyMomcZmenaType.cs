namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenPolygonyMomc:v1")]
    public class PolygonyMomcZmenaType {
        
        private long idField;
        
        private Kod6ZmenaType momcKodField;
        
        private NespravnyZmenaType nespravnyField;
        
        private SdoGeometryType1 geometrieField;
        
        private Kod10ZmenaType typPrvkuPrehledMapKodField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
        private DatumCasZmenaType platiOdField;
        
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
        public Kod6ZmenaType MomcKod {
            get {
                return this.momcKodField;
            }
            set {
                this.momcKodField = value;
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
    }
}
