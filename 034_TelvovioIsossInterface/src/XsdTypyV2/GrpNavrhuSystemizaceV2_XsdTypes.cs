namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class MistoSpecialniAtributyType {
        
        private string idField;
        
        private string idExterniField;
        
        private System.DateTime platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        private string statField;
        
        private string regionField;
        
        private string obecField;
        
        private string obecZahraniciField;
        
        private string kategorieField;
        
        private decimal uvazekField;
        
        private bool uvazekFieldSpecified;
        
        private string predstavenyTypField;
        
        private string zastupceTypField;
        
        private string vedouciTypField;
        
        private string cinnostField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime platnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostOdSpecified {
            get {
                return this.platnostOdFieldSpecified;
            }
            set {
                this.platnostOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime platnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool platnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stat {
            get {
                return this.statField;
            }
            set {
                this.statField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string obecZahranici {
            get {
                return this.obecZahraniciField;
            }
            set {
                this.obecZahraniciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal uvazek {
            get {
                return this.uvazekField;
            }
            set {
                this.uvazekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uvazekSpecified {
            get {
                return this.uvazekFieldSpecified;
            }
            set {
                this.uvazekFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string predstavenyTyp {
            get {
                return this.predstavenyTypField;
            }
            set {
                this.predstavenyTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zastupceTyp {
            get {
                return this.zastupceTypField;
            }
            set {
                this.zastupceTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vedouciTyp {
            get {
                return this.vedouciTypField;
            }
            set {
                this.vedouciTypField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cinnost {
            get {
                return this.cinnostField;
            }
            set {
                this.cinnostField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("StrukturaOrganizacni", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public class StrukturaOrganizacniType {
        
        private JednotkaOrganizacniHierarchieType jednotkaOrganizacniField;
        
        public JednotkaOrganizacniHierarchieType JednotkaOrganizacni {
            get {
                return this.jednotkaOrganizacniField;
            }
            set {
                this.jednotkaOrganizacniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class JednotkaOrganizacniHierarchieType {
        
        private JednotkaOrganizacniHierarchieType[] jednotkaOrganizacniField;
        
        private MistoHierarchieType[] mistoField;
        
        private string idField;
        
        private string idExterniField;
        
        private System.DateTime zarazeniOdField;
        
        private bool zarazeniOdFieldSpecified;
        
        private System.DateTime zarazeniDoField;
        
        private bool zarazeniDoFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("JednotkaOrganizacni")]
        public JednotkaOrganizacniHierarchieType[] JednotkaOrganizacni {
            get {
                return this.jednotkaOrganizacniField;
            }
            set {
                this.jednotkaOrganizacniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Misto")]
        public MistoHierarchieType[] Misto {
            get {
                return this.mistoField;
            }
            set {
                this.mistoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime zarazeniOd {
            get {
                return this.zarazeniOdField;
            }
            set {
                this.zarazeniOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zarazeniOdSpecified {
            get {
                return this.zarazeniOdFieldSpecified;
            }
            set {
                this.zarazeniOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime zarazeniDo {
            get {
                return this.zarazeniDoField;
            }
            set {
                this.zarazeniDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zarazeniDoSpecified {
            get {
                return this.zarazeniDoFieldSpecified;
            }
            set {
                this.zarazeniDoFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class MistoHierarchieType {
        
        private string idField;
        
        private string idExterniField;
        
        private System.DateTime zarazeniOdField;
        
        private bool zarazeniOdFieldSpecified;
        
        private System.DateTime zarazeniDoField;
        
        private bool zarazeniDoFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime zarazeniOd {
            get {
                return this.zarazeniOdField;
            }
            set {
                this.zarazeniOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zarazeniOdSpecified {
            get {
                return this.zarazeniOdFieldSpecified;
            }
            set {
                this.zarazeniOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime zarazeniDo {
            get {
                return this.zarazeniDoField;
            }
            set {
                this.zarazeniDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zarazeniDoSpecified {
            get {
                return this.zarazeniDoFieldSpecified;
            }
            set {
                this.zarazeniDoFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("StrukturaOrganizacniPlocha", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public class StrukturaOrganizacniPlochaType {
        
        private JednotkaOrganizacniType[] jednotkaOrganizacniField;
        
        [System.Xml.Serialization.XmlElementAttribute("JednotkaOrganizacni")]
        public JednotkaOrganizacniType[] JednotkaOrganizacni {
            get {
                return this.jednotkaOrganizacniField;
            }
            set {
                this.jednotkaOrganizacniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class JednotkaOrganizacniType {
        
        private JednotkaOrganizacniNadrizenaType jednotkaOrganizacniNadrizenaField;
        
        private MistoHierarchieType[] mistoField;
        
        private string idField;
        
        private string idExterniField;
        
        private System.DateTime zarazeniOdField;
        
        private bool zarazeniOdFieldSpecified;
        
        private System.DateTime zarazeniDoField;
        
        private bool zarazeniDoFieldSpecified;
        
        public JednotkaOrganizacniNadrizenaType JednotkaOrganizacniNadrizena {
            get {
                return this.jednotkaOrganizacniNadrizenaField;
            }
            set {
                this.jednotkaOrganizacniNadrizenaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Misto")]
        public MistoHierarchieType[] Misto {
            get {
                return this.mistoField;
            }
            set {
                this.mistoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idExterni {
            get {
                return this.idExterniField;
            }
            set {
                this.idExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime zarazeniOd {
            get {
                return this.zarazeniOdField;
            }
            set {
                this.zarazeniOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zarazeniOdSpecified {
            get {
                return this.zarazeniOdFieldSpecified;
            }
            set {
                this.zarazeniOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime zarazeniDo {
            get {
                return this.zarazeniDoField;
            }
            set {
                this.zarazeniDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zarazeniDoSpecified {
            get {
                return this.zarazeniDoFieldSpecified;
            }
            set {
                this.zarazeniDoFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("JednotkaOrganizacniSeznam", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public class JednotkaOrganizacniSeznamType {
        
        private JednotkaOrganizacniAtributyType[] jednotkaOrganizacniField;
        
        [System.Xml.Serialization.XmlElementAttribute("JednotkaOrganizacni")]
        public JednotkaOrganizacniAtributyType[] JednotkaOrganizacni {
            get {
                return this.jednotkaOrganizacniField;
            }
            set {
                this.jednotkaOrganizacniField = value;
            }
        }
    }
    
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JednotkaOrganizacni")]
        public JednotkaOrganizacniVysledekType[] JednotkaOrganizacni {
            get {
                return this.jednotkaOrganizacniField;
            }
            set {
                this.jednotkaOrganizacniField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    [System.Xml.Serialization.XmlRootAttribute("MistoSluzebniObsazovaneVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2", IsNullable=false)]
    public class MistoSluzebniObsazovaneVysledekType {
        
        private MistoSluzebniKlicType klicField;
        
        private HlaseniType hlaseniField;
        
        public MistoSluzebniKlicType Klic {
            get {
                return this.klicField;
            }
            set {
                this.klicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class MistoSluzebniKlicType {
        
        private UradSluzebniIdType uradSluzebniIdField;
        
        private SystemizaceMistoIdType systemizaceMistoIdField;
        
        private ZverejneniDatumType zverejneniDatumField;
        
        public UradSluzebniIdType UradSluzebniId {
            get {
                return this.uradSluzebniIdField;
            }
            set {
                this.uradSluzebniIdField = value;
            }
        }
        
        public SystemizaceMistoIdType SystemizaceMistoId {
            get {
                return this.systemizaceMistoIdField;
            }
            set {
                this.systemizaceMistoIdField = value;
            }
        }
        
        public ZverejneniDatumType ZverejneniDatum {
            get {
                return this.zverejneniDatumField;
            }
            set {
                this.zverejneniDatumField = value;
            }
        }
    }
}
