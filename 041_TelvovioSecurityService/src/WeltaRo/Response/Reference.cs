namespace WeltaRo.Response {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mvcr:schemas:weltaro-2.0")]
    [System.Xml.Serialization.XmlRootAttribute("OvereniCertifikatu", Namespace="urn:cz:isvs:mvcr:schemas:weltaro-2.0", IsNullable=false)]
    public class OvereniCertifikatuType {
        
        private System.DateTime datumCasZahajeniField;
        
        private System.DateTime datumCasReferencniField;
        
        private CertifikatType certifikatField;
        
        private SluzbaType[] odpovidajiciSluzbyField;
        
        public System.DateTime DatumCasZahajeni {
            get {
                return this.datumCasZahajeniField;
            }
            set {
                this.datumCasZahajeniField = value;
            }
        }
        
        public System.DateTime DatumCasReferencni {
            get {
                return this.datumCasReferencniField;
            }
            set {
                this.datumCasReferencniField = value;
            }
        }
        
        public CertifikatType Certifikat {
            get {
                return this.certifikatField;
            }
            set {
                this.certifikatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Sluzba", IsNullable=false)]
        public SluzbaType[] OdpovidajiciSluzby {
            get {
                return this.odpovidajiciSluzbyField;
            }
            set {
                this.odpovidajiciSluzbyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mvcr:schemas:weltaro-2.0")]
    public class DuveryhodnySeznamType {
        
        private string uzemiField;
        
        private string poradoveCisloField;
        
        private System.DateTime datumCasVydaniField;
        
        private System.DateTime datumCasDalsihoVydaniField;
        
        private System.DateTime datumCasStazeniField;
        
        public string Uzemi {
            get {
                return this.uzemiField;
            }
            set {
                this.uzemiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PoradoveCislo {
            get {
                return this.poradoveCisloField;
            }
            set {
                this.poradoveCisloField = value;
            }
        }
        
        public System.DateTime DatumCasVydani {
            get {
                return this.datumCasVydaniField;
            }
            set {
                this.datumCasVydaniField = value;
            }
        }
        
        public System.DateTime DatumCasDalsihoVydani {
            get {
                return this.datumCasDalsihoVydaniField;
            }
            set {
                this.datumCasDalsihoVydaniField = value;
            }
        }
        
        public System.DateTime DatumCasStazeni {
            get {
                return this.datumCasStazeniField;
            }
            set {
                this.datumCasStazeniField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/02231/v2#")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalServiceInformation", Namespace="http://uri.etsi.org/02231/v2#", IsNullable=false)]
    public class AdditionalServiceInformationType {
        
        private NonEmptyMultiLangURIType uRIField;
        
        private string informationValueField;
        
        private System.Xml.XmlNode otherInformationField;
        
        public NonEmptyMultiLangURIType URI {
            get {
                return this.uRIField;
            }
            set {
                this.uRIField = value;
            }
        }
        
        public string InformationValue {
            get {
                return this.informationValueField;
            }
            set {
                this.informationValueField = value;
            }
        }
        
        public System.Xml.XmlNode OtherInformation {
            get {
                return this.otherInformationField;
            }
            set {
                this.otherInformationField = value;
            }
        }
    }
}
