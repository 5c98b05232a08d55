namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrZpracujFormular:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrZpracujFormular", Namespace="urn:cz:isvs:iszr:schemas:IszrZpracujFormular:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrZpracujFormularType : IszrZadostAifoIcoAsyncAbstractType {
        
        private IszrZpracujFormularTypeZadost zadostField;
        
        /// <remarks/>
        public IszrZpracujFormularTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrZpracujFormular:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrZpracujFormularTypeZadost {
        
        private IszrZpracujFormularDataType iszrZpracujFormularDataField;
        
        /// <remarks/>
        public IszrZpracujFormularDataType IszrZpracujFormularData {
            get {
                return this.iszrZpracujFormularDataField;
            }
            set {
                this.iszrZpracujFormularDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataZpracujFormular:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrZpracujFormularData", Namespace="urn:cz:isvs:iszr:schemas:IszrDataZpracujFormular:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrZpracujFormularDataType {
        
        private string formularDataField;
        
        private bool manualniZpracovaniField;

        private bool manualniZpracovaniFieldSpecified;

        private string faisSeznamUdajuField;

        private string faisMultiagendaField;

        private string faisUlozkaIdField;
        
        /// <remarks/>
        public string FormularData {
            get {
                return this.formularDataField;
            }
            set {
                this.formularDataField = value;
            }
        }
        
        /// <remarks/>
        public bool ManualniZpracovani {
            get {
                return this.manualniZpracovaniField;
            }
            set {
                this.manualniZpracovaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManualniZpracovaniSpecified {
            get {
                return this.manualniZpracovaniFieldSpecified;
            }
            set {
                this.manualniZpracovaniFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string FaisSeznamUdaju {
            get {
                return this.faisSeznamUdajuField;
            }
            set {
                this.faisSeznamUdajuField = value;
            }
        }
        
        /// <remarks/>
        public string FaisMultiagenda {
            get {
                return this.faisMultiagendaField;
            }
            set {
                this.faisMultiagendaField = value;
            }
        }
        
        /// <remarks/>
        public string FaisUlozkaId {
            get {
                return this.faisUlozkaIdField;
            }
            set {
                this.faisUlozkaIdField = value;
            }
        }
    }
}
