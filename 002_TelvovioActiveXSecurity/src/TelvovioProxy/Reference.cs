namespace Telvovio.ActiveX.Security.TelvovioProxy {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tDbReqStatus {
        
        private string dbStatusCodeField;
        
        private string dbStatusMessageField;
        
        private string dbStatusRefNumberField;

        public string dbStatusCode {
            get {
                return this.dbStatusCodeField;
            }
            set {
                this.dbStatusCodeField = value;
            }
        }
        
        public string dbStatusMessage {
            get {
                return this.dbStatusMessageField;
            }
            set {
                this.dbStatusMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string dbStatusRefNumber {
            get {
                return this.dbStatusRefNumberField;
            }
            set {
                this.dbStatusRefNumberField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
    public partial class ArrayOfTFilesArrayDmFileDmFile : tFile {
        
        private string dmMimeTypeField;
        
        private ArrayOfTFilesArrayDmFileDmFileDmFileMetaType dmFileMetaTypeField;
        
        private string dmFileGuidField;
        
        private string dmUpFileGuidField;
        
        private string dmFileDescrField;
        
        private string dmFormatField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmMimeType {
            get {
                return this.dmMimeTypeField;
            }
            set {
                this.dmMimeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ArrayOfTFilesArrayDmFileDmFileDmFileMetaType dmFileMetaType {
            get {
                return this.dmFileMetaTypeField;
            }
            set {
                this.dmFileMetaTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmFileGuid {
            get {
                return this.dmFileGuidField;
            }
            set {
                this.dmFileGuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmUpFileGuid {
            get {
                return this.dmUpFileGuidField;
            }
            set {
                this.dmUpFileGuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmFileDescr {
            get {
                return this.dmFileDescrField;
            }
            set {
                this.dmFileDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dmFormat {
            get {
                return this.dmFormatField;
            }
            set {
                this.dmFormatField = value;
            }
        }
    }
}
