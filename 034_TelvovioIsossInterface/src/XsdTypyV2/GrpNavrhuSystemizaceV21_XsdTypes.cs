namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemizaceOrganizaceNavrhDataType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemizaceOrganizaceNavrhData", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1", IsNullable=false)]
    public class SystemizaceOrganizaceNavrhDataType1 {
        
        private SystemizaceOrganizaceNavrhInfoType1 infoField;
        
        private SystemizaceOrganizaceNavrhPocetZamestnancuType1 pocetZamestnancuField;
        
        private SystemizaceOrganizaceNavrhProstredkyFinancniType1 prostredkyFinancniField;
        
        private DataRozpoctovaAplikaceHlavickaType[] dataRozpoctovaField;
        
        private JednotkaOrganizacniAtributyType1[] jednotkaOrganizacniSeznamField;
        
        private MistoSeznamType1 mistoSeznamField;
        
        private object itemField;
        
        public SystemizaceOrganizaceNavrhInfoType1 Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        public SystemizaceOrganizaceNavrhPocetZamestnancuType1 PocetZamestnancu {
            get {
                return this.pocetZamestnancuField;
            }
            set {
                this.pocetZamestnancuField = value;
            }
        }
        
        public SystemizaceOrganizaceNavrhProstredkyFinancniType1 ProstredkyFinancni {
            get {
                return this.prostredkyFinancniField;
            }
            set {
                this.prostredkyFinancniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AplikaceHlavicka", IsNullable=false)]
        public DataRozpoctovaAplikaceHlavickaType[] DataRozpoctova {
            get {
                return this.dataRozpoctovaField;
            }
            set {
                this.dataRozpoctovaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("JednotkaOrganizacni", IsNullable=false)]
        public JednotkaOrganizacniAtributyType1[] JednotkaOrganizacniSeznam {
            get {
                return this.jednotkaOrganizacniSeznamField;
            }
            set {
                this.jednotkaOrganizacniSeznamField = value;
            }
        }
        
        public MistoSeznamType1 MistoSeznam {
            get {
                return this.mistoSeznamField;
            }
            set {
                this.mistoSeznamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StrukturaOrganizacni", typeof(StrukturaOrganizacniType1))]
        [System.Xml.Serialization.XmlElementAttribute("StrukturaOrganizacniPlocha", typeof(StrukturaOrganizacniPlochaType1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemizaceOrganizaceNavrhInfoType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Xml.Serialization.XmlRootAttribute("Info", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1", IsNullable=false)]
    public class SystemizaceOrganizaceNavrhInfoType1 {
        
        private UradSluzebniIdType uradSluzebniIdField;
        
        private IdTechnickeType idExterniField;
        
        private IdTechnickeType idExterniReferenceField;
        
        private ProcesIdType procesIdField;
        
        private UcinnostDatumType ucinnostDatumField;
        
        private EmailType[] schvalovaniNotifikaceEmailField;
        
        public UradSluzebniIdType UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
        
        public IdTechnickeType IdExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        public IdTechnickeType IdExterniReference {
            get {
                return this.idExterniReferenceField;
            }
            set {
                this.idExterniReferenceField = value;
            }
        }
        
        public ProcesIdType ProcesId {
            get {
                return this.procesIdField;
            }
            set {
                this.procesIdField = value;
            }
        }
        
        public UcinnostDatumType UcinnostDatum {
            get {
                return this.ucinnostDatumField;
            }
            set {
                this.ucinnostDatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SchvalovaniNotifikaceEmail")]
        public EmailType[] SchvalovaniNotifikaceEmail {
            get {
                return this.schvalovaniNotifikaceEmailField;
            }
            set {
                this.schvalovaniNotifikaceEmailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemizaceOrganizaceNavrhPocetZamestnancuType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Xml.Serialization.XmlRootAttribute("PocetZamestnancu", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1", IsNullable=false)]
    public class SystemizaceOrganizaceNavrhPocetZamestnancuType1 {
        
        private NavrhPocetZamestnancuType mistoSluzebniPocetField;
        
        private NavrhPocetZamestnancuType mistoSluzebniFinancovaniEUPocetField;
        
        private NavrhPocetZamestnancuType mistoSluzebniFinancovaniZdrojeOstatniPocetField;
        
        private NavrhPocetZamestnancuType mistoPracovniPocetField;
        
        private NavrhPocetZamestnancuType mistoPracovniFinancovaniEUPocetField;
        
        private NavrhPocetZamestnancuType mistoPracovniFinancovaniZdrojeOstatniPocetField;
        
        public NavrhPocetZamestnancuType MistoSluzebniPocet {
            get {
                return this.mistoSluzebniPocetField;
            }
            set {
                this.mistoSluzebniPocetField = value;
            }
        }
        
        public NavrhPocetZamestnancuType MistoSluzebniFinancovaniEUPocet {
            get {
                return this.mistoSluzebniFinancovaniEUPocetField;
            }
            set {
                this.mistoSluzebniFinancovaniEUPocetField = value;
            }
        }
        
        public NavrhPocetZamestnancuType MistoSluzebniFinancovaniZdrojeOstatniPocet {
            get {
                return this.mistoSluzebniFinancovaniZdrojeOstatniPocetField;
            }
            set {
                this.mistoSluzebniFinancovaniZdrojeOstatniPocetField = value;
            }
        }
        
        public NavrhPocetZamestnancuType MistoPracovniPocet {
            get {
                return this.mistoPracovniPocetField;
            }
            set {
                this.mistoPracovniPocetField = value;
            }
        }
        
        public NavrhPocetZamestnancuType MistoPracovniFinancovaniEUPocet {
            get {
                return this.mistoPracovniFinancovaniEUPocetField;
            }
            set {
                this.mistoPracovniFinancovaniEUPocetField = value;
            }
        }
        
        public NavrhPocetZamestnancuType MistoPracovniFinancovaniZdrojeOstatniPocet {
            get {
                return this.mistoPracovniFinancovaniZdrojeOstatniPocetField;
            }
            set {
                this.mistoPracovniFinancovaniZdrojeOstatniPocetField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SystemizaceOrganizaceNavrhProstredkyFinancniType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    [System.Xml.Serialization.XmlRootAttribute("ProstredkyFinancni", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1", IsNullable=false)]
    public class SystemizaceOrganizaceNavrhProstredkyFinancniType1 {
        
        private NavrhProstredkyFinancniCastkaType mistoSluzebniCastkaField;
        
        private NavrhProstredkyFinancniCastkaType mistoSluzebniFinancovaniEUCastkaField;
        
        private NavrhProstredkyFinancniCastkaType mistoSluzebniFinancovaniZdrojeOstatniCastkaField;
        
        private NavrhProstredkyFinancniCastkaType mistoPracovniCastkaField;
        
        private NavrhProstredkyFinancniCastkaType mistoPracovniFinancovaniEUCastkaField;
        
        private NavrhProstredkyFinancniCastkaType mistoPracovniFinancovaniZdrojeOstatniCastkaField;
        
        public NavrhProstredkyFinancniCastkaType MistoSluzebniCastka {
            get {
                return this.mistoSluzebniCastkaField;
            }
            set {
                this.mistoSluzebniCastkaField = value;
            }
        }
        
        public NavrhProstredkyFinancniCastkaType MistoSluzebniFinancovaniEUCastka {
            get {
                return this.mistoSluzebniFinancovaniEUCastkaField;
            }
            set {
                this.mistoSluzebniFinancovaniEUCastkaField = value;
            }
        }
        
        public NavrhProstredkyFinancniCastkaType MistoSluzebniFinancovaniZdrojeOstatniCastka {
            get {
                return this.mistoSluzebniFinancovaniZdrojeOstatniCastkaField;
            }
            set {
                this.mistoSluzebniFinancovaniZdrojeOstatniCastkaField = value;
            }
        }
        
        public NavrhProstredkyFinancniCastkaType MistoPracovniCastka {
            get {
                return this.mistoPracovniCastkaField;
            }
            set {
                this.mistoPracovniCastkaField = value;
            }
        }
        
        public NavrhProstredkyFinancniCastkaType MistoPracovniFinancovaniEUCastka {
            get {
                return this.mistoPracovniFinancovaniEUCastkaField;
            }
            set {
                this.mistoPracovniFinancovaniEUCastkaField = value;
            }
        }
        
        public NavrhProstredkyFinancniCastkaType MistoPracovniFinancovaniZdrojeOstatniCastka {
            get {
                return this.mistoPracovniFinancovaniZdrojeOstatniCastkaField;
            }
            set {
                this.mistoPracovniFinancovaniZdrojeOstatniCastkaField = value;
            }
        }
    }
}
