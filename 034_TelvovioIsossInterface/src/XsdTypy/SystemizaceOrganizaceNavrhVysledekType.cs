namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("SystemizaceOrganizaceNavrhVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public class SystemizaceOrganizaceNavrhVysledekType {
        
        private HlaseniType hlaseniField;
        
        private JednotkaOrganizacniVysledekType[] jednotkaOrganizacniField;
        
        private MistoVysledekType[] mistoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JednotkaOrganizacni")]
        public JednotkaOrganizacniVysledekType[] JednotkaOrganizacni {
            get {
                return this.jednotkaOrganizacniField;
            }
            set {
                this.jednotkaOrganizacniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Misto")]
        public MistoVysledekType[] Misto {
            get {
                return this.mistoField;
            }
            set {
                this.mistoField = value;
            }
        }
    }
}
