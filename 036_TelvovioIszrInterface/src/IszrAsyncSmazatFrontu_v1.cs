namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncSmazatFrontu:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrAsyncSmazatFrontu", Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncSmazatFrontu:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrAsyncSmazatFrontuType : IszrZadostAsyncAbstractType {
        
        private IszrAsyncSmazatFrontuTypeZadost zadostField;
        
        /// <remarks/>
        public IszrAsyncSmazatFrontuTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncSmazatFrontu:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrAsyncSmazatFrontuTypeZadost {
        
        private IszrAsyncSmazatFrontuTypeZadostIszrAsyncSmazatFrontuData iszrAsyncSmazatFrontuDataField;
        
        /// <remarks/>
        public IszrAsyncSmazatFrontuTypeZadostIszrAsyncSmazatFrontuData IszrAsyncSmazatFrontuData {
            get {
                return this.iszrAsyncSmazatFrontuDataField;
            }
            set {
                this.iszrAsyncSmazatFrontuDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncSmazatFrontu:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrAsyncSmazatFrontuTypeZadostIszrAsyncSmazatFrontuData {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IszrZadostIdPolozky", typeof(IszrAsyncSmazatFrontuTypeZadostIszrAsyncSmazatFrontuDataIszrZadostIdPolozky))]
        [System.Xml.Serialization.XmlElementAttribute("SmazatVse", typeof(bool))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncSmazatFrontu:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrAsyncSmazatFrontuTypeZadostIszrAsyncSmazatFrontuDataIszrZadostIdPolozky {
        
        private string[] iszrZadostIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IszrZadostId")]
        public string[] IszrZadostId {
            get {
                return this.iszrZadostIdField;
            }
            set {
                this.iszrZadostIdField = value;
            }
        }
    }
}
