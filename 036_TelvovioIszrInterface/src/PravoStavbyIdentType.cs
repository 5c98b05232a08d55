namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iskn:schemas:PravoStavbyIdentType:v1")]
    public partial class PravoStavbyIdentType {
        
        private string idField;
        
        private PravoStavbyParcelaIdentType[] parcelyPravaStavbyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ParcelaPravaStavby", Namespace="urn:cz:isvs:iskn:schemas:PravoStavbyParcelaIdentType:v1", IsNullable=false)]
        public PravoStavbyParcelaIdentType[] ParcelyPravaStavby {
            get {
                return this.parcelyPravaStavbyField;
            }
            set {
                this.parcelyPravaStavbyField = value;
            }
        }
    }
}
