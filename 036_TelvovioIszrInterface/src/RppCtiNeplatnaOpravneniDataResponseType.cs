namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RppCtiNeplatnaOpravneniDataResponse", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyData:v1", IsNullable=false)]
    public partial class RppCtiNeplatnaOpravneniDataResponseType : RppDotazyDataResponseAbstractType {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgendaCerpajici", typeof(NOAgendaCerpajiciType))]
        [System.Xml.Serialization.XmlElementAttribute("Ais", typeof(NOAisType))]
        [System.Xml.Serialization.XmlElementAttribute("OverovaciProvoz", typeof(NOOverovaciProvozType))]
        [System.Xml.Serialization.XmlElementAttribute("OvmSpuu", typeof(NOOvmSpuuType))]
        [System.Xml.Serialization.XmlElementAttribute("Udaj", typeof(NOUdajType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
