namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmeny:v1")]
    public class RppCtiZmenyTypeZadost {
        
        private RppCtiZmenyDataType rppCtiZmenyDataField;
        
        /// <remarks/>
        public RppCtiZmenyDataType RppCtiZmenyData {
            get {
                return this.rppCtiZmenyDataField;
            }
            set {
                this.rppCtiZmenyDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmeny",Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmeny:v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmeny:v1")]
    public class RppCtiZmenyType : IszrZadostAbstractType {
        
        private RppCtiZmenyTypeZadost zadostField;
        
        /// <remarks/>
        public RppCtiZmenyTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
}
