namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyOpravneni:v1")]
    public class RppCtiZmenyOpravneniTypeZadost {
        
        private RppCtiZmenyOpravneniDataType rppCtiZmenyOpravneniDataField;
        
        /// <remarks/>
        public RppCtiZmenyOpravneniDataType RppCtiZmenyOpravneniData {
            get {
                return this.rppCtiZmenyOpravneniDataField;
            }
            set {
                this.rppCtiZmenyOpravneniDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenyOpravneni",Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyOpravneni:v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyOpravneni:v1")]
    public class RppCtiZmenyOpravneniType : IszrZadostAbstractType {
        
        private RppCtiZmenyOpravneniTypeZadost zadostField;
        
        /// <remarks/>
        public RppCtiZmenyOpravneniTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
}
