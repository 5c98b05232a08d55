namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenGenPolygonyKatastralniUzemi:v1")]
    public partial class GenPolygonyKatUzemiZmenaType {
        
        private long idField;
        
        private Kod6ZmenaType katastralniUzemiKodField;
        
        private SdoGeometryType1 geometrieField;
        
        private Kod2ZmenaType typGeneralizaceMapField;
        
        private NespravnyZmenaType nespravnyField;
        
        private IdRizeniZmenaType rizeniIdField;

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
        public Kod6ZmenaType KatastralniUzemiKod {
            get {
                return this.katastralniUzemiKodField;
            }
            set {
                this.katastralniUzemiKodField = value;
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
        public Kod2ZmenaType TypGeneralizaceMap {
            get {
                return this.typGeneralizaceMapField;
            }
            set {
                this.typGeneralizaceMapField = value;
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
        public IdRizeniZmenaType RizeniId {
            get {
                return this.rizeniIdField;
            }
            set {
                this.rizeniIdField = value;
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
