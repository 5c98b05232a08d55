namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class PoskytovatelKanaluType {
        
        private string[] seznamKoduOvmField;
        
        private string[] seznamKoduKategoriiOvmField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodOvm", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamKoduOvm {
            get {
                return this.seznamKoduOvmField;
            }
            set {
                this.seznamKoduOvmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodKategorieOvm", Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1", DataType="NMTOKEN", IsNullable=false)]
        public string[] SeznamKoduKategoriiOvm {
            get {
                return this.seznamKoduKategoriiOvmField;
            }
            set {
                this.seznamKoduKategoriiOvmField = value;
            }
        }
    }
}
