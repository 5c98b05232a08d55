namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyOvmSpuu:v1")]
    public class RppCtiZmenyOvmSpuuTypeZadost {
        
        private RppCtiZmenyOvmSpuuDataType rppCtiZmenyOvmSpuuDataField;
        
        /// <remarks/>
        public RppCtiZmenyOvmSpuuDataType RppCtiZmenyOvmSpuuData {
            get {
                return this.rppCtiZmenyOvmSpuuDataField;
            }
            set {
                this.rppCtiZmenyOvmSpuuDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenyOvmSpuu",Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyOvmSpuu:v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyOvmSpuu:v1")]
    public class RppCtiZmenyOvmSpuuType : IszrZadostAbstractType {
        
        private RppCtiZmenyOvmSpuuTypeZadost zadostField;
        
        /// <remarks/>
        public RppCtiZmenyOvmSpuuTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
}
