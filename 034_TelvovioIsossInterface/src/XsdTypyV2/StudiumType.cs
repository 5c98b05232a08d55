#pragma warning disable 1591

namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class StudiumType {
        private StudiumZahajeniDatumType zahajeniDatumField;

        private StudiumDruhType druhField;

        private StudiumUkonceniDatumType ukonceniDatumField;

        private StudiumUkonceniKodType ukonceniKodField;

        private StudiumZavazekDelkaType zavazekDelkaField;

        /// <remarks/>
        public StudiumZahajeniDatumType ZahajeniDatum {
            get {
                return this.zahajeniDatumField;
            }
            set {
                this.zahajeniDatumField = value;
            }
        }
        
        /// <remarks/>
        public StudiumDruhType Druh {
            get {
                return this.druhField;
            }
            set {
                this.druhField = value;
            }
        }
        
        /// <remarks/>
        public StudiumUkonceniDatumType UkonceniDatum {
            get {
                return this.ukonceniDatumField;
            }
            set {
                this.ukonceniDatumField = value;
            }
        }
        
        /// <remarks/>
        public StudiumUkonceniKodType UkonceniKod {
            get {
                return this.ukonceniKodField;
            }
            set {
                this.ukonceniKodField = value;
            }
        }
        
        /// <remarks/>
        public StudiumZavazekDelkaType ZavazekDelka {
            get {
                return this.zavazekDelkaField;
            }
            set {
                this.zavazekDelkaField = value;
            }
        }
    }
}

#pragma warning restore 1591
