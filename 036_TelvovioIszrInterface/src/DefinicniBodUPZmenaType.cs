namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenDefinicniBodUP:v1")]
    public class DefinicniBodUPZmenaType {
        
        private long idField;
        
        private int ucelovyPrvekKodField;
        
        private SdoGeometryType1 geometrieField;
        
        private DatumCasZmenaType platiOdField;
        
        private IdNavrhuZmenyZmenaType globalniIdNavrhuZmenyField;
        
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
        public int UcelovyPrvekKod {
            get {
                return this.ucelovyPrvekKodField;
            }
            set {
                this.ucelovyPrvekKodField = value;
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
    }
}
