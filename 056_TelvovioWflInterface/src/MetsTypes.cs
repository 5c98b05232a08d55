namespace Telvovio.Wfl.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class metsTypeMetsHdrAltRecordID {
        
        private string iDField;
        
        private string tYPEField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class metsTypeMetsHdrMetsDocumentID {
        
        private string iDField;
        
        private string tYPEField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public enum metsTypeMetsHdrAgentROLE {
        
        CREATOR,
        
        EDITOR,
        
        ARCHIVIST,
        
        PRESERVATION,
        
        DISSEMINATOR,
        
        CUSTODIAN,
        
        IPOWNER,
        
        OTHER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public enum metsTypeMetsHdrAgentTYPE {
        
        INDIVIDUAL,
        
        ORGANIZATION,
        
        OTHER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.loc.gov/METS/")]
    public class amdSecType {
        
        private mdSecType[] techMDField;
        
        private mdSecType[] rightsMDField;
        
        private mdSecType[] sourceMDField;
        
        private mdSecType[] digiprovMDField;
        
        private string iDField;
        
        [System.Xml.Serialization.XmlElementAttribute("techMD")]
        public mdSecType[] techMD {
            get {
                return this.techMDField;
            }
            set {
                this.techMDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rightsMD")]
        public mdSecType[] rightsMD {
            get {
                return this.rightsMDField;
            }
            set {
                this.rightsMDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sourceMD")]
        public mdSecType[] sourceMD {
            get {
                return this.sourceMDField;
            }
            set {
                this.sourceMDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("digiprovMD")]
        public mdSecType[] digiprovMD {
            get {
                return this.digiprovMDField;
            }
            set {
                this.digiprovMDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.loc.gov/METS/")]
    public class mdSecType {
        
        private mdSecTypeMdWrap mdWrapField;
        
        private string iDField;
        
        public mdSecTypeMdWrap mdWrap {
            get {
                return this.mdWrapField;
            }
            set {
                this.mdWrapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class mdSecTypeMdWrap {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LABEL { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MDTYPEVERSION { get; set; }
        
        private object itemField;
        
        private string mIMETYPEField;
        
        private mdSecTypeMdRefMDTYPE mDTYPEField;
        
        private string oTHERMDTYPEField;
        
        [System.Xml.Serialization.XmlElementAttribute("binData", typeof(byte[]), DataType="base64Binary")]
        [System.Xml.Serialization.XmlElementAttribute("xmlData", typeof(mdSecTypeMdWrapXmlData))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MIMETYPE {
            get {
                return this.mIMETYPEField;
            }
            set {
                this.mIMETYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public mdSecTypeMdRefMDTYPE MDTYPE {
            get {
                return this.mDTYPEField;
            }
            set {
                this.mDTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OTHERMDTYPE {
            get {
                return this.oTHERMDTYPEField;
            }
            set {
                this.oTHERMDTYPEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class mdSecTypeMdWrapXmlData {
        
        /// <summary>The transaction log of an object (Nsesss TrP) that GSip puts in a TP section.</summary>
        [System.Xml.Serialization.XmlElementAttribute("TransakcniLogObjektu", Namespace="http://nsess.public.cz/erms_trans/v_01_01")]
        public NsesssTrp.TransakcniLogObjektu Trp { get; set; }
        
        private System.Xml.XmlElement[] anyField;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public enum mdSecTypeMdRefMDTYPE {
        
        MARC,
        
        MODS,
        
        EAD,
        
        DC,
        
        NISOIMG,
        
        [System.Xml.Serialization.XmlEnumAttribute("LC-AV")]
        LCAV,
        
        VRA,
        
        TEIHDR,
        
        DDI,
        
        FGDC,
        
        LOM,
        
        PREMIS,
        
        [System.Xml.Serialization.XmlEnumAttribute("PREMIS:OBJECT")]
        PREMISOBJECT,
        
        [System.Xml.Serialization.XmlEnumAttribute("PREMIS:AGENT")]
        PREMISAGENT,
        
        [System.Xml.Serialization.XmlEnumAttribute("PREMIS:RIGHTS")]
        PREMISRIGHTS,
        
        [System.Xml.Serialization.XmlEnumAttribute("PREMIS:EVENT")]
        PREMISEVENT,
        
        TEXTMD,
        
        METSRIGHTS,
        
        [System.Xml.Serialization.XmlEnumAttribute("ISO 19115:2003 NAP")]
        ISO191152003NAP,
        
        OTHER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public enum mdSecTypeMdRefLOCTYPE {
        
        ARK,
        
        URN,
        
        URL,
        
        PURL,
        
        HANDLE,
        
        DOI,
        
        OTHER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public enum mdSecTypeMdRefCHECKSUMTYPE {
        
        HAVAL,
        
        MD5,
        
        [System.Xml.Serialization.XmlEnumAttribute("SHA-1")]
        SHA1,
        
        [System.Xml.Serialization.XmlEnumAttribute("SHA-256")]
        SHA256,
        
        [System.Xml.Serialization.XmlEnumAttribute("SHA-384")]
        SHA384,
        
        [System.Xml.Serialization.XmlEnumAttribute("SHA-512")]
        SHA512,
        
        TIGER,
        
        WHIRLPOOL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class metsTypeFileSec {
        
        private metsTypeFileSecFileGrp[] fileGrpField;
        
        private string iDField;
        
        [System.Xml.Serialization.XmlElementAttribute("fileGrp")]
        public metsTypeFileSecFileGrp[] fileGrp {
            get {
                return this.fileGrpField;
            }
            set {
                this.fileGrpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.loc.gov/METS/")]
    public class fileGrpType {
        
        private object[] itemsField;
        
        private string iDField;
        
        private string uSEField;
        
        [System.Xml.Serialization.XmlElementAttribute("file", typeof(fileType))]
        [System.Xml.Serialization.XmlElementAttribute("fileGrp", typeof(fileGrpType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string USE {
            get {
                return this.uSEField;
            }
            set {
                this.uSEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class metsTypeFileSecFileGrp : fileGrpType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.loc.gov/METS/")]
    public class fileType {
        
        // The METS attributes and nested files GSip writes and reads (fileType of the METS schema)
        [System.Xml.Serialization.XmlElementAttribute("file")]
        public fileType[] file { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SIZE { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIZESpecified { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ADMID { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string DMDID { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string USE { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OWNERID { get; set; }
        
        private fileTypeFLocat[] fLocatField;
        
        private string iDField;
        
        private int sEQField;
        
        private bool sEQSpecifiedField;
        
        private string mIMETYPEField;
        
        private System.DateTime cREATEDField;
        
        private bool cREATEDSpecifiedField;
        
        private string cHECKSUMField;
        
        private mdSecTypeMdRefCHECKSUMTYPE cHECKSUMTYPEField;
        
        private bool cHECKSUMTYPESpecifiedField;
        
        [System.Xml.Serialization.XmlElementAttribute("FLocat")]
        public fileTypeFLocat[] FLocat {
            get {
                return this.fLocatField;
            }
            set {
                this.fLocatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SEQ {
            get {
                return this.sEQField;
            }
            set {
                this.sEQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEQSpecified {
            get {
                return this.sEQSpecifiedField;
            }
            set {
                this.sEQSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MIMETYPE {
            get {
                return this.mIMETYPEField;
            }
            set {
                this.mIMETYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CREATED {
            get {
                return this.cREATEDField;
            }
            set {
                this.cREATEDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CREATEDSpecified {
            get {
                return this.cREATEDSpecifiedField;
            }
            set {
                this.cREATEDSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CHECKSUM {
            get {
                return this.cHECKSUMField;
            }
            set {
                this.cHECKSUMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public mdSecTypeMdRefCHECKSUMTYPE CHECKSUMTYPE {
            get {
                return this.cHECKSUMTYPEField;
            }
            set {
                this.cHECKSUMTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CHECKSUMTYPESpecified {
            get {
                return this.cHECKSUMTYPESpecifiedField;
            }
            set {
                this.cHECKSUMTYPESpecifiedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class fileTypeFLocat {
        
        private string iDField;
        
        private mdSecTypeMdRefLOCTYPE lOCTYPEField;
        
        private string hrefField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public mdSecTypeMdRefLOCTYPE LOCTYPE {
            get {
                return this.lOCTYPEField;
            }
            set {
                this.lOCTYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://www.w3.org/1999/xlink", DataType="anyURI")]
        public string href {
            get {
                return this.hrefField;
            }
            set {
                this.hrefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.loc.gov/METS/")]
    public class structMapType {
        
        private divType divField;
        
        private string iDField;
        
        private string tYPEField;
        
        private string lABELField;
        
        public divType div {
            get {
                return this.divField;
            }
            set {
                this.divField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LABEL {
            get {
                return this.lABELField;
            }
            set {
                this.lABELField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.loc.gov/METS/")]
    public class divType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ADMID { get; set; }
        
        private divTypeFptr[] fptrField;
        
        private divType[] divField;
        
        private string iDField;
        
        private string oRDERField;
        
        private string oRDERLABELField;
        
        private string lABELField;
        
        private string dMDIDField;
        
        private string tYPEField;
        
        [System.Xml.Serialization.XmlElementAttribute("fptr")]
        public divTypeFptr[] fptr {
            get {
                return this.fptrField;
            }
            set {
                this.fptrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("div")]
        public divType[] div {
            get {
                return this.divField;
            }
            set {
                this.divField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ORDERLABEL {
            get {
                return this.oRDERLABELField;
            }
            set {
                this.oRDERLABELField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LABEL {
            get {
                return this.lABELField;
            }
            set {
                this.lABELField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string DMDID {
            get {
                return this.dMDIDField;
            }
            set {
                this.dMDIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class divTypeFptr {
        
        private string iDField;
        
        private string fILEIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string FILEID {
            get {
                return this.fILEIDField;
            }
            set {
                this.fILEIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class metsTypeStructLink {
        
        private string iDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.loc.gov/METS/")]
    public class behaviorSecType {
        
        private string iDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
}
