namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenySluzebVs:v1")]
    public class RppCtiZmenySluzebVsTypeZadost {
        
        private RppCtiZmenySluzebVsDataType rppCtiZmenySluzebVsDataField;
        
        /// <remarks/>
        public RppCtiZmenySluzebVsDataType RppCtiZmenySluzebVsData {
            get {
                return this.rppCtiZmenySluzebVsDataField;
            }
            set {
                this.rppCtiZmenySluzebVsDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenySluzebVs",Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenySluzebVs:v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenySluzebVs:v1")]
    public class RppCtiZmenySluzebVsType : IszrZadostAbstractType {
        
        private RppCtiZmenySluzebVsTypeZadost zadostField;
        
        /// <remarks/>
        public RppCtiZmenySluzebVsTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
}
