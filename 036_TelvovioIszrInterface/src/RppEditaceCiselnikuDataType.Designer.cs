namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RppEditaceCiselnikuData", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceDataInt:v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceDataInt:v1")]
    public class RppEditaceCiselnikuDataType {
        
        private OperaceType[] seznamOperaciField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Operace", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public OperaceType[] SeznamOperaci {
            get {
                return this.seznamOperaciField;
            }
            set {
                this.seznamOperaciField = value;
            }
        }
    }
}
