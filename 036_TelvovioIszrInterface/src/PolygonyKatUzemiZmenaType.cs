namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenPolygonyKatastralniUzemi:v1")]
    public partial class PolygonyKatUzemiZmenaType {
        
        private long idField;
        
        private Kod6ZmenaType katastralniUzemiKodField;
        
        private SdoGeometryType1 geometrieField;
        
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
