namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyUdajuAgendy:v1")]
    public class RppCtiZmenyUdajuAgendyTypeZadost {
        
        private RppCtiZmenyUdajuAgendyDataType rppCtiZmenyUdajuAgendyDataField;
        
        /// <remarks/>
        public RppCtiZmenyUdajuAgendyDataType RppCtiZmenyUdajuAgendyData {
            get {
                return this.rppCtiZmenyUdajuAgendyDataField;
            }
            set {
                this.rppCtiZmenyUdajuAgendyDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenyUdajuAgendy",Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyUdajuAgendy:v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyUdajuAgendy:v1")]
    public class RppCtiZmenyUdajuAgendyType : IszrZadostAbstractType {
        
        private RppCtiZmenyUdajuAgendyTypeZadost zadostField;
        
        /// <remarks/>
        public RppCtiZmenyUdajuAgendyTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
}
