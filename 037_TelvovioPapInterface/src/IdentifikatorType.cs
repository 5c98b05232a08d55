namespace Telvovio.Pap.Interface
{
    using System.Xml;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(URLType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmailType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankaSWIFTkodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UcetIBANcisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpisCisloJednaciType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FaxTelefonCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UcetCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlatbaSpecifickySymbolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlatbaVariabilniSymbolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlatbaKonstantniSymbolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisloDomovniHodnotaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParcelaIDType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjektCisloOrientacniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjektCisloEvidencniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjektCisloPopisneType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KodVZNaProfiluType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaDokladIDType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CizinecRodneCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsobaRodneCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektPlatceDaneEUiDType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektPlatceDaneIDType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubjektICOType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(XMLSchemaPrefixDoporucenyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyKonstruktDilciJmennyProstorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekAkronymType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrzitelPravType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LicenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypeDublinCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormatType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikSchemaImportovaneAdresaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikSchemaImportovaneJmennyProstorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikJmennyProstorPrefixType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikJmennyProstorURIType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikJmennyProstorCilovyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikVerzeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikSchemaAdresaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovySlovnikSchemaSouborType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekRodicovskyTypXMLType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekCiselnikAdresaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekCiselnikDokumentaceAdresaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekCiselnikIdentifikatorExterniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekCiselnikIdentifikatorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekTypXMLType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekJmenoXMLAnglickyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekJmenoXMLType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatovyPrvekIdentifikatorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KodVZNaProfiluType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public partial class IdentifikatorType {
        
        private string schemaIDField;
        
        private string schemaSpravceIDField;
        
        private jazykType jazykKodField;
        
        private bool jazykKodFieldSpecified;
        
        private string objektIDField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string schemaID {
            get {
                return this.schemaIDField;
            }
            set {
                this.schemaIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string schemaSpravceID {
            get {
                return this.schemaSpravceIDField;
            }
            set {
                this.schemaSpravceIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public jazykType jazykKod {
            get {
                return this.jazykKodField;
            }
            set {
                this.jazykKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jazykKodSpecified {
            get {
                return this.jazykKodFieldSpecified;
            }
            set {
                this.jazykKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string objektID {
            get {
                return this.objektIDField;
            }
            set {
                this.objektIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
