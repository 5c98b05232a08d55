#pragma warning disable 1591

namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
    public partial class ZamestnanecVymazType {
        private ZamestnanecIdType zamestnanecIdField;

        private JmenoType jmenoField;

        private PrijmeniType prijmeniField;

        private UradSluzebniIdType uradSluzebniIdField;

        private PomerVznikDatumType pomerSluzebniVznikDatumField;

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
        public JmenoType Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public PrijmeniType Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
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
        public PomerVznikDatumType PomerSluzebniVznikDatum {
            get {
                return this.pomerSluzebniVznikDatumField;
            }
            set {
                this.pomerSluzebniVznikDatumField = value;
            }
        }
    }
}

#pragma warning restore 1591
