namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZarazeniPlatoveType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class ZarazeniPlatoveType1 {
        
        private StupenPlatovyType stupenField;
        
        /// <remarks/>
        public StupenPlatovyType Stupen {
            get {
                return this.stupenField;
            }
            set {
                this.stupenField = value;
            }
        }
    }
}
