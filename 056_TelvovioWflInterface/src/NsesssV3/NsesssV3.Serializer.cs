namespace Telvovio.Wfl.Interface.NsesssV3
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniSpisu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniDokumentu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniVecneSkupiny))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniTypovehoSpisu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniSoucasti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniDilu))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tTrideni
    {
        
        private string jednoduchySpisovyZnakField;
        
        private string plneUrcenySpisovyZnakField;
        
        private string oduvodneniField;
        
        /// <remarks/>
        public string JednoduchySpisovyZnak
        {
            get
            {
                return this.jednoduchySpisovyZnakField;
            }
            set
            {
                this.jednoduchySpisovyZnakField = value;
            }
        }
        
        /// <remarks/>
        public string PlneUrcenySpisovyZnak
        {
            get
            {
                return this.plneUrcenySpisovyZnakField;
            }
            set
            {
                this.plneUrcenySpisovyZnakField = value;
            }
        }
        
        /// <remarks/>
        public string Oduvodneni
        {
            get
            {
                return this.oduvodneniField;
            }
            set
            {
                this.oduvodneniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tEvidencniUdajeVecneSkupiny
    {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopis popisField;
        
        private tKrizovyOdkaz[] souvislostiField;
        
        private tPristupnost pristupnostField;
        
        private string[] poznamkyField;
        
        private System.Xml.XmlElement jineUdajeField;
        
        private tPuvodSeskupeni puvodField;
        
        private tTrideniVecneSkupiny trideniField;
        
        private tVyrazovaniVecneSkupiny vyrazovaniField;
        
        private tManipulaceSeskupeni manipulaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace
        {
            get
            {
                return this.identifikaceField;
            }
            set
            {
                this.identifikaceField = value;
            }
        }
        
        /// <remarks/>
        public tPopis Popis
        {
            get
            {
                return this.popisField;
            }
            set
            {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
        public tKrizovyOdkaz[] Souvislosti
        {
            get
            {
                return this.souvislostiField;
            }
            set
            {
                this.souvislostiField = value;
            }
        }
        
        /// <remarks/>
        public tPristupnost Pristupnost
        {
            get
            {
                return this.pristupnostField;
            }
            set
            {
                this.pristupnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable=false)]
        public string[] Poznamky
        {
            get
            {
                return this.poznamkyField;
            }
            set
            {
                this.poznamkyField = value;
            }
        }
        
        /// <remarks/>
        public System.Xml.XmlElement JineUdaje
        {
            get
            {
                return this.jineUdajeField;
            }
            set
            {
                this.jineUdajeField = value;
            }
        }
        
        /// <remarks/>
        public tPuvodSeskupeni Puvod
        {
            get
            {
                return this.puvodField;
            }
            set
            {
                this.puvodField = value;
            }
        }
        
        /// <remarks/>
        public tTrideniVecneSkupiny Trideni
        {
            get
            {
                return this.trideniField;
            }
            set
            {
                this.trideniField = value;
            }
        }
        
        /// <remarks/>
        public tVyrazovaniVecneSkupiny Vyrazovani
        {
            get
            {
                return this.vyrazovaniField;
            }
            set
            {
                this.vyrazovaniField = value;
            }
        }
        
        /// <remarks/>
        public tManipulaceSeskupeni Manipulace
        {
            get
            {
                return this.manipulaceField;
            }
            set
            {
                this.manipulaceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tEvidencniUdajeTypovehoSpisu
    {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopis popisField;
        
        private tKrizovyOdkaz[] souvislostiField;
        
        private tPristupnost pristupnostField;
        
        private string[] poznamkyField;
        
        private System.Xml.XmlElement jineUdajeField;
        
        private tPuvodSeskupeni puvodField;
        
        private tTrideniTypovehoSpisu trideniField;
        
        private tUzavreni uzavreniField;
        
        private tManipulaceSeskupeni manipulaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace
        {
            get
            {
                return this.identifikaceField;
            }
            set
            {
                this.identifikaceField = value;
            }
        }
        
        /// <remarks/>
        public tPopis Popis
        {
            get
            {
                return this.popisField;
            }
            set
            {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
        public tKrizovyOdkaz[] Souvislosti
        {
            get
            {
                return this.souvislostiField;
            }
            set
            {
                this.souvislostiField = value;
            }
        }
        
        /// <remarks/>
        public tPristupnost Pristupnost
        {
            get
            {
                return this.pristupnostField;
            }
            set
            {
                this.pristupnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable=false)]
        public string[] Poznamky
        {
            get
            {
                return this.poznamkyField;
            }
            set
            {
                this.poznamkyField = value;
            }
        }
        
        /// <remarks/>
        public System.Xml.XmlElement JineUdaje
        {
            get
            {
                return this.jineUdajeField;
            }
            set
            {
                this.jineUdajeField = value;
            }
        }
        
        /// <remarks/>
        public tPuvodSeskupeni Puvod
        {
            get
            {
                return this.puvodField;
            }
            set
            {
                this.puvodField = value;
            }
        }
        
        /// <remarks/>
        public tTrideniTypovehoSpisu Trideni
        {
            get
            {
                return this.trideniField;
            }
            set
            {
                this.trideniField = value;
            }
        }
        
        /// <remarks/>
        public tUzavreni Uzavreni
        {
            get
            {
                return this.uzavreniField;
            }
            set
            {
                this.uzavreniField = value;
            }
        }
        
        /// <remarks/>
        public tManipulaceSeskupeni Manipulace
        {
            get
            {
                return this.manipulaceField;
            }
            set
            {
                this.manipulaceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tUzavreni
    {
        
        private tDatum datumField;
        
        private tSubjektInterni[] zpracovatelField;
        
        private tSubjektInterni[] konzultantField;
        
        private tSchvaleni[] schvalovaniField;
        
        /// <remarks/>
        public tDatum Datum
        {
            get
            {
                return this.datumField;
            }
            set
            {
                this.datumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Zpracovatel
        {
            get
            {
                return this.zpracovatelField;
            }
            set
            {
                this.zpracovatelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Konzultant
        {
            get
            {
                return this.konzultantField;
            }
            set
            {
                this.konzultantField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Schvaleni", IsNullable=false)]
        public tSchvaleni[] Schvalovani
        {
            get
            {
                return this.schvalovaniField;
            }
            set
            {
                this.schvalovaniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tSubjektInterni
    {
        
        private tIdentifikator identifikatorOrganizaceField;
        
        private string nazevOrganizaceField;
        
        private tIdentifikator identifikatorFyzickeOsobyField;
        
        private string nazevFyzickeOsobyField;
        
        private string organizacniUtvarField;
        
        private string pracovniPoziceField;
        
        private string sidloOrganizaceField;
        
        /// <remarks/>
        public tIdentifikator IdentifikatorOrganizace
        {
            get
            {
                return this.identifikatorOrganizaceField;
            }
            set
            {
                this.identifikatorOrganizaceField = value;
            }
        }
        
        /// <remarks/>
        public string NazevOrganizace
        {
            get
            {
                return this.nazevOrganizaceField;
            }
            set
            {
                this.nazevOrganizaceField = value;
            }
        }
        
        /// <remarks/>
        public tIdentifikator IdentifikatorFyzickeOsoby
        {
            get
            {
                return this.identifikatorFyzickeOsobyField;
            }
            set
            {
                this.identifikatorFyzickeOsobyField = value;
            }
        }
        
        /// <remarks/>
        public string NazevFyzickeOsoby
        {
            get
            {
                return this.nazevFyzickeOsobyField;
            }
            set
            {
                this.nazevFyzickeOsobyField = value;
            }
        }
        
        /// <remarks/>
        public string OrganizacniUtvar
        {
            get
            {
                return this.organizacniUtvarField;
            }
            set
            {
                this.organizacniUtvarField = value;
            }
        }
        
        /// <remarks/>
        public string PracovniPozice
        {
            get
            {
                return this.pracovniPoziceField;
            }
            set
            {
                this.pracovniPoziceField = value;
            }
        }
        
        /// <remarks/>
        public string SidloOrganizace
        {
            get
            {
                return this.sidloOrganizaceField;
            }
            set
            {
                this.sidloOrganizaceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tDatum
    {
        
        private System.DateTime datumField;
        
        private bool datumFieldSpecified;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime datum
        {
            get
            {
                return this.datumField;
            }
            set
            {
                this.datumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumSpecified
        {
            get
            {
                return this.datumFieldSpecified;
            }
            set
            {
                this.datumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tUrceneCasoveObdobi
    {
        
        private object[] itemsField;
        
        private ItemsChoiceType1[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatumDo", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("DatumOd", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("MesicDo", typeof(string), DataType="gYearMonth")]
        [System.Xml.Serialization.XmlElementAttribute("MesicOd", typeof(string), DataType="gYearMonth")]
        [System.Xml.Serialization.XmlElementAttribute("Rok", typeof(string), DataType="gYear")]
        [System.Xml.Serialization.XmlElementAttribute("RokDo", typeof(string), DataType="gYear")]
        [System.Xml.Serialization.XmlElementAttribute("RokOd", typeof(string), DataType="gYear")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
    }
}
