namespace Telvovio.Iszr.Interface.VymennyFormat {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ruian:schemas:UliceIntTypy:v1")]
    public class GeometrieUliceIntType
    {
        private MultiCurvePropertyType definicniCaraField;

        public MultiCurvePropertyType DefinicniCara
        {
            get
            {
                return this.definicniCaraField;
            }
            set
            {
                this.definicniCaraField = value;
            }
        }
    }
}
