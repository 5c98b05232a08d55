namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IszrZpracujVypisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IszrZpracujFormularType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAbstract:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class IszrZadostAifoIcoAsyncAbstractType : IszrZadostAsyncAbstractType {
        
        private MapaAifoType mapaAifoField;

        private SeznamIcoTypeIco[] seznamIcoField;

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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Ico", Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1", IsNullable=false)]
        public SeznamIcoTypeIco[] SeznamIco {
            get {
                return this.seznamIcoField;
            }
            set {
                this.seznamIcoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeznamIcoTypeIco {
        
        private bool stavOvereniIcoField;

        private bool stavOvereniIcoFieldSpecified;

        private int valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool stavOvereniIco {
            get {
                return this.stavOvereniIcoField;
            }
            set {
                this.stavOvereniIcoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stavOvereniIcoSpecified {
            get {
                return this.stavOvereniIcoFieldSpecified;
            }
            set {
                this.stavOvereniIcoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrZpracujVypis:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrZpracujVypis", Namespace="urn:cz:isvs:iszr:schemas:IszrZpracujVypis:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrZpracujVypisType : IszrZadostAifoIcoAsyncAbstractType {
        
        private IszrZpracujVypisTypeZadost zadostField;
        
        /// <remarks/>
        public IszrZpracujVypisTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrZpracujVypis:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrZpracujVypisTypeZadost {
        
        private IszrZpracujVypisDataType iszrZpracujVypisDataField;
        
        /// <remarks/>
        public IszrZpracujVypisDataType IszrZpracujVypisData {
            get {
                return this.iszrZpracujVypisDataField;
            }
            set {
                this.iszrZpracujVypisDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataZpracujVypis:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrZpracujVypisData", Namespace="urn:cz:isvs:iszr:schemas:IszrDataZpracujVypis:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrZpracujVypisDataType {
        
        private ZadatelType zadatelField;
        
        private string formularDataField;
        
        private bool manualniZpracovaniField;

        private bool manualniZpracovaniFieldSpecified;

        private string faisSeznamUdajuField;

        private string faisMultiagendaField;

        private string faisUlozkaIdField;
        
        /// <remarks/>
        public ZadatelType Zadatel {
            get {
                return this.zadatelField;
            }
            set {
                this.zadatelField = value;
            }
        }
        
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataZpracujVypis:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZadatelType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Aifo", typeof(LokalniAifoType))]
        [System.Xml.Serialization.XmlElementAttribute("Ico", typeof(int))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
