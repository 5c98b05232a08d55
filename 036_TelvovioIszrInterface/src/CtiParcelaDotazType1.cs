using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CtiParcelaDotazType", Namespace="urn:cz:isvs:ruian:schemas:CtiParcela:v1")]
    public partial class CtiParcelaDotazType1 {
        
        private long idField;
        
        private ParcelaPolozkyType1 pozadovaneUdajeField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public ParcelaPolozkyType1 PozadovaneUdaje {
            get {
                return this.pozadovaneUdajeField;
            }
            set {
                this.pozadovaneUdajeField = value;
            }
        }
    }
}
