namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("StrukturaOrganizacni", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public partial class StrukturaOrganizacniType {
        
        private JednotkaOrganizacniHierarchieType jednotkaOrganizacniField;
        
        /// <remarks/>
        public JednotkaOrganizacniHierarchieType JednotkaOrganizacni {
            get {
                return this.jednotkaOrganizacniField;
            }
            set {
                this.jednotkaOrganizacniField = value;
            }
        }
    }
}
