namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class ZkouskaJazykovaType {
        
        private ZkouskaJazykovaIdType1 idField;
        
        private ZkouskaJazykovaUrovenType1 urovenField;
        
        /// <remarks/>
        public ZkouskaJazykovaIdType1 Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public ZkouskaJazykovaUrovenType1 Uroven {
            get {
                return this.urovenField;
            }
            set {
                this.urovenField = value;
            }
        }
    }
}
