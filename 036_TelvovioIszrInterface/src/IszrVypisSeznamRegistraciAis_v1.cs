namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAbstract:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class IszrZadostRAifoAsyncAbstractType : IszrZadostAsyncAbstractType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrVypisSeznamRegistraciAis:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrVypisSeznamRegistraciAis", Namespace="urn:cz:isvs:iszr:schemas:IszrVypisSeznamRegistraciAis:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrVypisSeznamRegistraciAisType : IszrZadostAbstractType {
        
        private IszrVypisSeznamRegistraciAisTypeZadost zadostField;
        
        /// <remarks/>
        public IszrVypisSeznamRegistraciAisTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrVypisSeznamRegistraciAis:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrVypisSeznamRegistraciAisTypeZadost {
        
        private IszrVypisSeznamRegistraciAisDataType iszrVypisSeznamRegistraciAisDataField;
        
        /// <remarks/>
        public IszrVypisSeznamRegistraciAisDataType IszrVypisSeznamRegistraciAisData {
            get {
                return this.iszrVypisSeznamRegistraciAisDataField;
            }
            set {
                this.iszrVypisSeznamRegistraciAisDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataVypisSeznamRegistraciAis:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrVypisSeznamRegistraciAisData", Namespace="urn:cz:isvs:iszr:schemas:IszrDataVypisSeznamRegistraciAis:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrVypisSeznamRegistraciAisDataType {
        
        private int aisField;
        
        private bool aisFieldSpecified;
        
        /// <remarks/>
        public int Ais {
            get {
                return this.aisField;
            }
            set {
                this.aisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AisSpecified {
            get {
                return this.aisFieldSpecified;
            }
            set {
                this.aisFieldSpecified = value;
            }
        }
    }
}
