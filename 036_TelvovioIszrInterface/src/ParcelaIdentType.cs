namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StavbaParcelaIdentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PravoStavbyParcelaIdentType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:ParcelaIdentType:v1")]
    public partial class ParcelaIdentType {
        
        private string idField;
        
        private KatastralniUzemiIdentType katastralniUzemiField;
        
        private string kmenoveCisloField;
        
        private string poddeleniCislaField;
        
        private int druhCislovaniKodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public KatastralniUzemiIdentType KatastralniUzemi {
            get {
                return this.katastralniUzemiField;
            }
            set {
                this.katastralniUzemiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string KmenoveCislo {
            get {
                return this.kmenoveCisloField;
            }
            set {
                this.kmenoveCisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PoddeleniCisla {
            get {
                return this.poddeleniCislaField;
            }
            set {
                this.poddeleniCislaField = value;
            }
        }
        
        /// <remarks/>
        public int DruhCislovaniKod {
            get {
                return this.druhCislovaniKodField;
            }
            set {
                this.druhCislovaniKodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:StavbaParcelaIdentType:v1")]
    public partial class StavbaParcelaIdentType : ParcelaIdentType {
        
        private bool identifikacniParcelaStavbyField;
        
        /// <remarks/>
        public bool IdentifikacniParcelaStavby {
            get {
                return this.identifikacniParcelaStavbyField;
            }
            set {
                this.identifikacniParcelaStavbyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:PravoStavbyParcelaIdentType:v1")]
    public partial class PravoStavbyParcelaIdentType : ParcelaIdentType {
        
        private bool identifikacniParcelaPravaStavbyField;
        
        /// <remarks/>
        public bool IdentifikacniParcelaPravaStavby {
            get {
                return this.identifikacniParcelaPravaStavbyField;
            }
            set {
                this.identifikacniParcelaPravaStavbyField = value;
            }
        }
    }
}
