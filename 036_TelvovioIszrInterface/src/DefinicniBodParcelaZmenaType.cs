namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenDefinicnyBodParcela:v1")]
    public partial class DefinicniBodParcelaZmenaType {
        
        private long idField;
        
        private Id18ZmenaType parcelaIdField;
        
        private SdoGeometryType1 geometrieField;

        private VlastnostiTextuZmenaType vlastnostiTextuField;
        
        private NatoceniZmenaType natoceniField;
        
        private Kod10ZmenaType typPrvkuProstorDatKodField;
        
        private DatumCasZmenaType platiOdField;

        private NespravnyZmenaType nespravnyField;
        
        private IdRizeniZmenaType rizeniIdField;
        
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
        public Id18ZmenaType ParcelaId {
            get {
                return this.parcelaIdField;
            }
            set {
                this.parcelaIdField = value;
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
        public VlastnostiTextuZmenaType VlastnostiTextu {
            get {
                return this.vlastnostiTextuField;
            }
            set {
                this.vlastnostiTextuField = value;
            }
        }

        /// <remarks/>
        public NatoceniZmenaType Natoceni {
            get {
                return this.natoceniField;
            }
            set {
                this.natoceniField = value;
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
        public DatumCasZmenaType PlatiOd {
            get {
                return this.platiOdField;
            }
            set {
                this.platiOdField = value;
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
    }
}
