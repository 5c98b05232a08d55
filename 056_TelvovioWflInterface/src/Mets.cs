namespace Telvovio.Wfl.Interface
{    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.loc.gov/METS/", IsNullable=false)]
    public class mets : metsType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="schemaLocation", Namespace="http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.loc.gov/METS/ http://www.loc.gov/standards/mets/mets.xsd http://www.mvcr.cz/nsesss/v3 http://www.mvcr.cz/nsesss/v3/nsesss.xsd http://nsess.public.cz/erms_trans/v_01_01 http://www.mvcr.cz/nsesss/v3/nsesss-TrP.xsd";

        public mets()
        {
        }
        public mets(bool addPremisNamespace)
        {
            //specialni namespace pro premis informace
            if (addPremisNamespace)
            {
                xsiSchemaLocation += " info:lc/xmlns/premis-v2 http://www.loc.gov/standards/premis/v2/premis-v2-0.xsd";
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.loc.gov/METS/")]
    public class metsType {
        
        private metsTypeMetsHdr metsHdrField;
        
        private mdSecType[] dmdSecField;
        
        private amdSecType[] amdSecField;
        
        private metsTypeFileSec fileSecField;
        
        private structMapType[] structMapField;
        
        private metsTypeStructLink structLinkField;
        
        private behaviorSecType[] behaviorSecField;
        
        private string idField;
        
        private string oBJIDField;
        
        private string lABELField;
        
        private string tYPEField;
        
        private string pROFILEField;
        
        public metsTypeMetsHdr metsHdr {
            get {
                return this.metsHdrField;
            }
            set {
                this.metsHdrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dmdSec")]
        public mdSecType[] dmdSec {
            get {
                return this.dmdSecField;
            }
            set {
                this.dmdSecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("amdSec")]
        public amdSecType[] amdSec {
            get {
                return this.amdSecField;
            }
            set {
                this.amdSecField = value;
            }
        }
        
        public metsTypeFileSec fileSec {
            get {
                return this.fileSecField;
            }
            set {
                this.fileSecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("structMap")]
        public structMapType[] structMap {
            get {
                return this.structMapField;
            }
            set {
                this.structMapField = value;
            }
        }
        
        public metsTypeStructLink structLink {
            get {
                return this.structLinkField;
            }
            set {
                this.structLinkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("behaviorSec")]
        public behaviorSecType[] behaviorSec
        {
            get
            {
                return this.behaviorSecField;
            }
            set
            {
                this.behaviorSecField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OBJID {
            get {
                return this.oBJIDField;
            }
            set {
                this.oBJIDField = value;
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
        public string PROFILE {
            get {
                return this.pROFILEField;
            }
            set {
                this.pROFILEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class metsTypeMetsHdr {
        
        private metsTypeMetsHdrAgent[] agentField;

        private metsTypeMetsHdrAltRecordID[] altRecordIDField;
        
        private metsTypeMetsHdrMetsDocumentID metsDocumentIDField;
        
        private string idField;
        
        private string aDMIDField;
        
        private System.DateTime cREATEDATEField;

        private bool cREATEDATEFieldSpecified;
        
        private System.DateTime lASTMODDATEField;

        private bool lASTMODDATEFieldSpecified;
        
        private string rECORDSTATUSField;
        
        [System.Xml.Serialization.XmlElementAttribute("agent")]
        public metsTypeMetsHdrAgent[] agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("altRecordID")]
        public metsTypeMetsHdrAltRecordID[] altRecordID {
            get {
                return this.altRecordIDField;
            }
            set {
                this.altRecordIDField = value;
            }
        }
        
        public metsTypeMetsHdrMetsDocumentID metsDocumentID {
            get {
                return this.metsDocumentIDField;
            }
            set {
                this.metsDocumentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ADMID {
            get {
                return this.aDMIDField;
            }
            set {
                this.aDMIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CREATEDATE {
            get {
                return this.cREATEDATEField;
            }
            set {
                this.cREATEDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CREATEDATESpecified {
            get {
                return this.cREATEDATEFieldSpecified;
            }
            set {
                this.cREATEDATEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LASTMODDATE {
            get {
                return this.lASTMODDATEField;
            }
            set {
                this.lASTMODDATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LASTMODDATESpecified {
            get {
                return this.lASTMODDATEFieldSpecified;
            }
            set {
                this.lASTMODDATEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RECORDSTATUS {
            get {
                return this.rECORDSTATUSField;
            }
            set {
                this.rECORDSTATUSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.loc.gov/METS/")]
    public class metsTypeMetsHdrAgent {
        
        private string nameField;
        
        private string[] noteField;
        
        private string idField;
        
        private metsTypeMetsHdrAgentROLE rOLEField;
        
        private string oTHERROLEField;
        
        private metsTypeMetsHdrAgentTYPE tYPEField;

        private bool tYPEFieldSpecified;
        
        private string oTHERTYPEField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("note")]
        public string[] note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metsTypeMetsHdrAgentROLE ROLE {
            get {
                return this.rOLEField;
            }
            set {
                this.rOLEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OTHERROLE {
            get {
                return this.oTHERROLEField;
            }
            set {
                this.oTHERROLEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metsTypeMetsHdrAgentTYPE TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYPESpecified {
            get {
                return this.tYPEFieldSpecified;
            }
            set {
                this.tYPEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OTHERTYPE {
            get {
                return this.oTHERTYPEField;
            }
            set {
                this.oTHERTYPEField = value;
            }
        }
    }
}
