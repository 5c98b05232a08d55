namespace Telvovio.Iszr.Interface {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    public partial class KompletniUdajeEOPTypeElektronickaIdentifikace : ElektronickaIdentifikaceType1 {
        
        private StavType2 stavField;

        private bool stavFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType2 stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavSpecified {
            get {
                return this.stavFieldSpecified;
            }
            set {
                this.stavFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ElektronickaIdentifikaceType", Namespace="urn:cz:isvs:aiseop:schemas:AisEopTypy2:v1")]
    public partial class ElektronickaIdentifikaceType1 {
        
        private System.Nullable<System.DateTime> datumCasIdentField;
        
        private bool datumCasIdentFieldSpecified;
        
        private string mistoIdentField;
        
        private string subjektIdentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DatumCasIdent {
            get {
                return this.datumCasIdentField;
            }
            set {
                this.datumCasIdentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumCasIdentSpecified {
            get {
                return this.datumCasIdentFieldSpecified;
            }
            set {
                this.datumCasIdentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MistoIdent {
            get {
                return this.mistoIdentField;
            }
            set {
                this.mistoIdentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubjektIdent {
            get {
                return this.subjektIdentField;
            }
            set {
                this.subjektIdentField = value;
            }
        }
    }
}
