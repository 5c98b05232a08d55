namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianZmenPrvekIsui:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianZmenPrvekIsui", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianZmenPrvekIsui:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RuianZmenPrvekIsuiType : IszrZadostAbstractType {
        
        private RuianZmenPrvekIsuiTypeZadost zadostField;
        
        /// <remarks/>
        public RuianZmenPrvekIsuiTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
}
