#pragma warning disable 1591

namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class PrukazSluzebniCisloGenerovaniPozadavekType {
        private UradSluzebniIdType uradSluzebniIdField;

        private ZamestnanecIdType zamestnanecIdField;

        private PrukazSluzebniCisloPozadavekGenerovaniDuvodKodType duvodKodField;

        private PrukazSluzebniCisloPozadavekGenerovaniDuvodPopisType duvodPopisField;

        /// <remarks/>
        public UradSluzebniIdType UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnanecIdType ZamestnanecId {
            get {
                return this.zamestnanecIdField;
            }
            set {
                this.zamestnanecIdField = value;
            }
        }
        
        /// <remarks/>
        public PrukazSluzebniCisloPozadavekGenerovaniDuvodKodType DuvodKod {
            get {
                return this.duvodKodField;
            }
            set {
                this.duvodKodField = value;
            }
        }
        
        /// <remarks/>
        public PrukazSluzebniCisloPozadavekGenerovaniDuvodPopisType DuvodPopis {
            get {
                return this.duvodPopisField;
            }
            set {
                this.duvodPopisField = value;
            }
        }
    }
}

#pragma warning restore 1591
