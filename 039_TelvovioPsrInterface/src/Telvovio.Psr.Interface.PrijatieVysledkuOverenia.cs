#pragma warning disable 1591

namespace Telvovio.Psr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PrijatieVysledkuOverenia/1.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.gov.sk/form/PrijatieVysledkuOverenia/1.1", IsNullable=false)]
    public partial class PrijatieVysledkuOverenia {
        
        private string messageIdField;
        
        private string typVysledkuOvereniaField;
        
        private string popisTypuVysledkuOvereniaField;
        
        private PrijatieVysledkuOvereniaObjekt[] objektField;
        
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TypVysledkuOverenia {
            get {
                return this.typVysledkuOvereniaField;
            }
            set {
                this.typVysledkuOvereniaField = value;
            }
        }
        
        public string PopisTypuVysledkuOverenia {
            get {
                return this.popisTypuVysledkuOvereniaField;
            }
            set {
                this.popisTypuVysledkuOvereniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Objekt")]
        public PrijatieVysledkuOvereniaObjekt[] Objekt {
            get {
                return this.objektField;
            }
            set {
                this.objektField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PrijatieVysledkuOverenia/1.1")]
    public partial class PrijatieVysledkuOvereniaObjekt {
        
        private string idField;
        
        private PrijatieVysledkuOvereniaObjektAutorizacia[] autorizaciaField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Autorizacia")]
        public PrijatieVysledkuOvereniaObjektAutorizacia[] Autorizacia {
            get {
                return this.autorizaciaField;
            }
            set {
                this.autorizaciaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PrijatieVysledkuOverenia/1.1")]
    public partial class PrijatieVysledkuOvereniaObjektAutorizacia {
        
        private string identifikatorAutorizacieField;
        
        private string typPodpisuField;
        
        private string kodStavuOvereniaAutorizacieField;
        
        private string popisStavuOvereniaAutorizacieField;
        
        private string kodVysledkuOvereniaField;
        
        private string popisVysledkuOvereniaField;
        
        private System.DateTime datumACasPodpisuUtcField;
        
        private System.DateTime datumACasCasovejPeciatkyPodpisuUtcField;
        
        private System.DateTime datumACasOvereniaUtcField;
        
        private PrijatieVysledkuOvereniaObjektAutorizaciaPodpisovyCertifikat podpisovyCertifikatField;
        
        private string certifikatPoslednejCasovejPeciatkyB64Field;
        
        private PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatky validacneDataPoslednejCasovejPeciatkyField;
        
        private PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPodpisovehoCertifikatu validacneDataPodpisovehoCertifikatuField;
        
        public string IdentifikatorAutorizacie {
            get {
                return this.identifikatorAutorizacieField;
            }
            set {
                this.identifikatorAutorizacieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TypPodpisu {
            get {
                return this.typPodpisuField;
            }
            set {
                this.typPodpisuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string KodStavuOvereniaAutorizacie {
            get {
                return this.kodStavuOvereniaAutorizacieField;
            }
            set {
                this.kodStavuOvereniaAutorizacieField = value;
            }
        }
        
        public string PopisStavuOvereniaAutorizacie {
            get {
                return this.popisStavuOvereniaAutorizacieField;
            }
            set {
                this.popisStavuOvereniaAutorizacieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string KodVysledkuOverenia {
            get {
                return this.kodVysledkuOvereniaField;
            }
            set {
                this.kodVysledkuOvereniaField = value;
            }
        }
        
        public string PopisVysledkuOverenia {
            get {
                return this.popisVysledkuOvereniaField;
            }
            set {
                this.popisVysledkuOvereniaField = value;
            }
        }
        
        public System.DateTime DatumACasPodpisuUtc {
            get {
                return this.datumACasPodpisuUtcField;
            }
            set {
                this.datumACasPodpisuUtcField = value;
            }
        }
        
        public System.DateTime DatumACasCasovejPeciatkyPodpisuUtc {
            get {
                return this.datumACasCasovejPeciatkyPodpisuUtcField;
            }
            set {
                this.datumACasCasovejPeciatkyPodpisuUtcField = value;
            }
        }
        
        public System.DateTime DatumACasOvereniaUtc {
            get {
                return this.datumACasOvereniaUtcField;
            }
            set {
                this.datumACasOvereniaUtcField = value;
            }
        }
        
        public PrijatieVysledkuOvereniaObjektAutorizaciaPodpisovyCertifikat PodpisovyCertifikat {
            get {
                return this.podpisovyCertifikatField;
            }
            set {
                this.podpisovyCertifikatField = value;
            }
        }
        
        public string CertifikatPoslednejCasovejPeciatkyB64 {
            get {
                return this.certifikatPoslednejCasovejPeciatkyB64Field;
            }
            set {
                this.certifikatPoslednejCasovejPeciatkyB64Field = value;
            }
        }
        
        public PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatky ValidacneDataPoslednejCasovejPeciatky {
            get {
                return this.validacneDataPoslednejCasovejPeciatkyField;
            }
            set {
                this.validacneDataPoslednejCasovejPeciatkyField = value;
            }
        }
        
        public PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPodpisovehoCertifikatu ValidacneDataPodpisovehoCertifikatu {
            get {
                return this.validacneDataPodpisovehoCertifikatuField;
            }
            set {
                this.validacneDataPodpisovehoCertifikatuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PrijatieVysledkuOverenia/1.1")]
    public partial class PrijatieVysledkuOvereniaObjektAutorizaciaPodpisovyCertifikat {
        
        private string vydavatelTextField;
        
        private string serioveCisloDecField;
        
        private string subjektTextField;
        
        private string mandatField;
        
        private string dataB64Field;
        
        public string VydavatelText {
            get {
                return this.vydavatelTextField;
            }
            set {
                this.vydavatelTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SerioveCisloDec {
            get {
                return this.serioveCisloDecField;
            }
            set {
                this.serioveCisloDecField = value;
            }
        }
        
        public string SubjektText {
            get {
                return this.subjektTextField;
            }
            set {
                this.subjektTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Mandat {
            get {
                return this.mandatField;
            }
            set {
                this.mandatField = value;
            }
        }
        
        public string DataB64 {
            get {
                return this.dataB64Field;
            }
            set {
                this.dataB64Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.gov.sk/form/PrijatieVysledkuOverenia/1.1")]
    public partial class PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatky {
        
        private PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatkyCrlData[] crlDataField;
        
        private PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatkyOcspData[] ocspDataField;
        
        private PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatkyCertifikatyVCesteData[] certifikatyVCesteDataField;
        
        [System.Xml.Serialization.XmlElementAttribute("CrlData")]
        public PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatkyCrlData[] CrlData {
            get {
                return this.crlDataField;
            }
            set {
                this.crlDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OcspData")]
        public PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatkyOcspData[] OcspData {
            get {
                return this.ocspDataField;
            }
            set {
                this.ocspDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CertifikatyVCesteData")]
        public PrijatieVysledkuOvereniaObjektAutorizaciaValidacneDataPoslednejCasovejPeciatkyCertifikatyVCesteData[] CertifikatyVCesteData {
            get {
                return this.certifikatyVCesteDataField;
            }
            set {
                this.certifikatyVCesteDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
