namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyAisAgenda:v1")]
    public class RppCtiZmenyAisAgendaTypeZadost {
        
        private RppCtiZmenyAisAgendaDataType rppCtiZmenyAisAgendaDataField;
        
        /// <remarks/>
        public RppCtiZmenyAisAgendaDataType RppCtiZmenyAisAgendaData {
            get {
                return this.rppCtiZmenyAisAgendaDataField;
            }
            set {
                this.rppCtiZmenyAisAgendaDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiZmenyAisAgenda",Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyAisAgenda:v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRppCtiZmenyAisAgenda:v1")]
    public class RppCtiZmenyAisAgendaType : IszrZadostAbstractType {
        
        private RppCtiZmenyAisAgendaTypeZadost zadostField;
        
        /// <remarks/>
        public RppCtiZmenyAisAgendaTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
}
