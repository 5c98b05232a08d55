namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenGenHraniceKatastralniUzemi:v1")]
    public partial class GenHraniceKatUzemiZmenaType {
        
        private long idField;
        
        private Kod6ZmenaType katastralniUzemiKod1Field;
        
        private Kod6ZmenaType katastralniUzemiKod2Field;
        
        private SdoGeometryType1 geometrieField;
        
        private Kod10ZmenaType typPrvkuProstorDatKodField;
        
        private NespravnyZmenaType nespravnyField;
        
        private IdRizeniZmenaType rizeniIdField;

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
        public Kod6ZmenaType KatastralniUzemiKod1 {
            get {
                return this.katastralniUzemiKod1Field;
            }
            set {
                this.katastralniUzemiKod1Field = value;
            }
        }
        
        /// <remarks/>
        public Kod6ZmenaType KatastralniUzemiKod2 {
            get {
                return this.katastralniUzemiKod2Field;
            }
            set {
                this.katastralniUzemiKod2Field = value;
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
        public Kod10ZmenaType TypPrvkuProstorDatKod {
            get {
                return this.typPrvkuProstorDatKodField;
            }
            set {
                this.typPrvkuProstorDatKodField = value;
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
