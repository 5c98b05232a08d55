namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class SystemizaceOrganizaceExportDataType {
        
        private SystemizaceOrganizaceExportDataInfoType infoField;
        
        private SystemizaceOrganizaceNavrhPocetZamestnancuType pocetZamestnancuField;
        
        private SystemizaceOrganizaceNavrhProstredkyFinancniType prostredkyFinancniField;
        
        private JednotkaOrganizacniAtributyType[] jednotkaOrganizacniSeznamField;
        
        private MistoSeznamType mistoSeznamField;
        
        private StrukturaOrganizacniType strukturaOrganizacniField;
        
        public SystemizaceOrganizaceExportDataInfoType Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        public SystemizaceOrganizaceNavrhPocetZamestnancuType PocetZamestnancu {
            get {
                return this.pocetZamestnancuField;
            }
            set {
                this.pocetZamestnancuField = value;
            }
        }
        
        public SystemizaceOrganizaceNavrhProstredkyFinancniType ProstredkyFinancni {
            get {
                return this.prostredkyFinancniField;
            }
            set {
                this.prostredkyFinancniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("JednotkaOrganizacni", IsNullable=false)]
        public JednotkaOrganizacniAtributyType[] JednotkaOrganizacniSeznam {
            get {
                return this.jednotkaOrganizacniSeznamField;
            }
            set {
                this.jednotkaOrganizacniSeznamField = value;
            }
        }
        
        public MistoSeznamType MistoSeznam {
            get {
                return this.mistoSeznamField;
            }
            set {
                this.mistoSeznamField = value;
            }
        }
        
        public StrukturaOrganizacniType StrukturaOrganizacni {
            get {
                return this.strukturaOrganizacniField;
            }
            set {
                this.strukturaOrganizacniField = value;
            }
        }
    }
}
