namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IszrReklamujFormularemType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAbstract:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class IszrZadostAifoAsyncAbstractType : IszrZadostAsyncAbstractType {
        
        private MapaAifoType mapaAifoField;

        /// <remarks/>
        public MapaAifoType MapaAifo
        {
            get {
                return this.mapaAifoField;
            }
            set {
                this.mapaAifoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujFormularem:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrReklamujFormularem", Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujFormularem:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrReklamujFormularemType : IszrZadostAifoAsyncAbstractType {
        
        private IszrReklamujFormularemTypeZadost zadostField;
        
        /// <remarks/>
        public IszrReklamujFormularemTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrReklamujFormularem:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrReklamujFormularemTypeZadost {
        
        private IszrReklamujFormularemDataType iszrReklamujFormularemDataField;
        
        /// <remarks/>
        public IszrReklamujFormularemDataType IszrReklamujFormularemData {
            get {
                return this.iszrReklamujFormularemDataField;
            }
            set {
                this.iszrReklamujFormularemDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataReklamujFormularem:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrReklamujFormularemData", Namespace="urn:cz:isvs:iszr:schemas:IszrDataReklamujFormularem:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrReklamujFormularemDataType {
        
        private string formularDataField;
        
        private bool manualniZpracovaniField;

        private bool manualniZpracovaniFieldSpecified;
        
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
    }
}
