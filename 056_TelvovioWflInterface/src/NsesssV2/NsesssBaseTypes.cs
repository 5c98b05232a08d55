// NSESSS v2 (http://www.mvcr.cz/nsesss/v2) base types that the generated classes of this folder
// (NsesssTypes.cs, SpisovyPlan.cs, eformularwflclient.generated.cs, tEvidencniUdajeDilu.cs …) name but
// whose schema part is not shipped. Written in the same XmlSerializer shape as the neighbouring NSESSS
// classes (NsesssV3, Nsesss_2024), with the members that their users (062's editors, 057 GSip) read and set.
namespace Telvovio.Wfl.Interface.NsesssV2 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tIdentifikator {
        
        private string zdrojField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zdroj {
            get {
                return this.zdrojField;
            }
            set {
                this.zdrojField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tDatum {
        
        private System.DateTime datumField;
        
        private bool datumSpecifiedField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datumSpecified {
            get {
                return this.datumSpecifiedField;
            }
            set {
                this.datumSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tOdkaz {
        
        private tIdentifikator identifikatorField;
        
        /// <remarks/>
        public tIdentifikator Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tPopis {
        
        private string nazevField;
        
        private string komentarField;
        
        private string[] klicovaSlovaField;
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KlicoveSlovo", IsNullable=false)]
        public string[] KlicovaSlova {
            get {
                return this.klicovaSlovaField;
            }
            set {
                this.klicovaSlovaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tPristupnost {
        
        private tBezpecnostniKategorie[] bezpecnostniKategorieField;
        
        private string jineOmezeniField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BezpecnostniKategorie")]
        public tBezpecnostniKategorie[] BezpecnostniKategorie {
            get {
                return this.bezpecnostniKategorieField;
            }
            set {
                this.bezpecnostniKategorieField = value;
            }
        }
        
        /// <remarks/>
        public string JineOmezeni {
            get {
                return this.jineOmezeniField;
            }
            set {
                this.jineOmezeniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tBezpecnostniKategorie {
        
        public tIdentifikator Identifikator { get; set; }
        
        private string nazevField;
        
        private string komentarField;
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tPuvodSeskupeni {
        
        private tDatum datumVytvoreniField;
        
        /// <remarks/>
        public tDatum DatumVytvoreni {
            get {
                return this.datumVytvoreniField;
            }
            set {
                this.datumVytvoreniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tSubjektExterni {
        
        private object[] itemsField;
        
        private ItemsChoiceTypeSubjektExterni[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElektronickyKontakt", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("IdentifikatorFyzickeOsoby", typeof(tIdentifikator))]
        [System.Xml.Serialization.XmlElementAttribute("IdentifikatorOrganizace", typeof(tIdentifikator))]
        [System.Xml.Serialization.XmlElementAttribute("NazevFyzickeOsoby", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NazevOrganizace", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("OrganizacniUtvar", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PostovniAdresa", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PracovniPozice", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SidloOrganizace", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceTypeSubjektExterni[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.mvcr.cz/nsesss/v2")]
    public enum ItemsChoiceTypeSubjektExterni {
        
        /// <remarks/>
        ElektronickyKontakt,
        
        /// <remarks/>
        IdentifikatorFyzickeOsoby,
        
        /// <remarks/>
        IdentifikatorOrganizace,
        
        /// <remarks/>
        NazevFyzickeOsoby,
        
        /// <remarks/>
        NazevOrganizace,
        
        /// <remarks/>
        OrganizacniUtvar,
        
        /// <remarks/>
        PostovniAdresa,
        
        /// <remarks/>
        PracovniPozice,
        
        /// <remarks/>
        SidloOrganizace,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tOsobaExterni {
        
        private tSubjektExterni subjektField;
        
        /// <remarks/>
        public tSubjektExterni Subjekt {
            get {
                return this.subjektField;
            }
            set {
                this.subjektField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniDilu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniDokumentu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniSpisu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniSoucasti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniTypovehoSpisu))]
    public class tTrideni {
        
        private string jednoduchySpisovyZnakField;
        
        private string plneUrcenySpisovyZnakField;
        
        private string oduvodneniField;
        
        /// <remarks/>
        public string JednoduchySpisovyZnak {
            get {
                return this.jednoduchySpisovyZnakField;
            }
            set {
                this.jednoduchySpisovyZnakField = value;
            }
        }
        
        /// <remarks/>
        public string PlneUrcenySpisovyZnak {
            get {
                return this.plneUrcenySpisovyZnakField;
            }
            set {
                this.plneUrcenySpisovyZnakField = value;
            }
        }
        
        /// <remarks/>
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tTrideniDokumentu : tTrideni {
        
        private tMaterskeEntityDokumentu materskeEntityField;
        
        private tTypDokumentu typDokumentuField;
        
        /// <remarks/>
        public tMaterskeEntityDokumentu MaterskeEntity {
            get {
                return this.materskeEntityField;
            }
            set {
                this.materskeEntityField = value;
            }
        }
        
        /// <remarks/>
        public tTypDokumentu TypDokumentu {
            get {
                return this.typDokumentuField;
            }
            set {
                this.typDokumentuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tMaterskeEntityDokumentu {
        
        private tPlanVecnaSkupina vecnaSkupinaField;
        
        /// <remarks/>
        public tPlanVecnaSkupina VecnaSkupina {
            get {
                return this.vecnaSkupinaField;
            }
            set {
                this.vecnaSkupinaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tTypDokumentu {
        
        private tIdentifikator identifikatorField;
        
        private string nazevField;
        
        private string komentarField;
        
        /// <remarks/>
        public tIdentifikator Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tTrideniSpisu : tTrideni {
        
        private tMaterskaEntitaSpisu materskaEntitaField;
        
        /// <remarks/>
        public tMaterskaEntitaSpisu MaterskaEntita {
            get {
                return this.materskaEntitaField;
            }
            set {
                this.materskaEntitaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tMaterskaEntitaSpisu {
        
        private tPlanVecnaSkupina vecnaSkupinaField;
        
        /// <remarks/>
        public tPlanVecnaSkupina VecnaSkupina {
            get {
                return this.vecnaSkupinaField;
            }
            set {
                this.vecnaSkupinaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tTrideniTypovehoSpisu : tTrideni {
        
        private tMaterskaEntitaTypovehoSpisu materskaEntitaField;
        
        /// <remarks/>
        public tMaterskaEntitaTypovehoSpisu MaterskaEntita {
            get {
                return this.materskaEntitaField;
            }
            set {
                this.materskaEntitaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tMaterskaEntitaTypovehoSpisu {
        
        private tPlanVecnaSkupina vecnaSkupinaField;
        
        /// <remarks/>
        public tPlanVecnaSkupina VecnaSkupina {
            get {
                return this.vecnaSkupinaField;
            }
            set {
                this.vecnaSkupinaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tTrideniSoucasti : tTrideni {
        
        private tMaterskaEntitaSoucasti materskaEntitaField;
        
        /// <remarks/>
        public tMaterskaEntitaSoucasti MaterskaEntita {
            get {
                return this.materskaEntitaField;
            }
            set {
                this.materskaEntitaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tMaterskaEntitaSoucasti {
        
        private tTypovySpis typovySpisField;
        
        /// <remarks/>
        public tTypovySpis TypovySpis {
            get {
                return this.typovySpisField;
            }
            set {
                this.typovySpisField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tTypovySpis {
        
        private tEvidencniUdajeTypovehoSpisu evidencniUdajeField;
        
        private string iDField;
        
        /// <remarks/>
        public tEvidencniUdajeTypovehoSpisu EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tEvidence {
        
        private string nazevEvidenceField;
        
        private string evidencniCisloField;
        
        private string poradoveCisloField;
        
        private string rokField;
        
        /// <remarks/>
        public string NazevEvidence {
            get {
                return this.nazevEvidenceField;
            }
            set {
                this.nazevEvidenceField = value;
            }
        }
        
        /// <remarks/>
        public string EvidencniCislo {
            get {
                return this.evidencniCisloField;
            }
            set {
                this.evidencniCisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PoradoveCislo {
            get {
                return this.poradoveCisloField;
            }
            set {
                this.poradoveCisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Rok {
            get {
                return this.rokField;
            }
            set {
                this.rokField = value;
            }
        }
        
        /// <summary>Date range of the record (the newer schema's element; 066 GPduCommon.GetRokEvidence reads it).</summary>
        public tUrceneCasoveObdobi UrceneCasoveObdobi { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tEvidencniUdajeSpisu {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopis popisField;
        
        private tOdkaz[] souvislostiField;
        
        private tPristupnost pristupnostField;
        
        private string[] poznamkyField;
        
        private System.Xml.XmlElement jineUdajeField;
        
        private tEvidence evidenceField;
        
        private tPuvodSeskupeni puvodField;
        
        private tTrideniSpisu trideniField;
        
        private tVyrizeniEntity vyrizeniUzavreniField;
        
        private tVyrazovani vyrazovaniField;
        
        private tManipulaceSeskupeni manipulaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        /// <remarks/>
        public tPopis Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
        public tOdkaz[] Souvislosti {
            get {
                return this.souvislostiField;
            }
            set {
                this.souvislostiField = value;
            }
        }
        
        /// <remarks/>
        public tPristupnost Pristupnost {
            get {
                return this.pristupnostField;
            }
            set {
                this.pristupnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable=false)]
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        /// <remarks/>
        public System.Xml.XmlElement JineUdaje {
            get {
                return this.jineUdajeField;
            }
            set {
                this.jineUdajeField = value;
            }
        }
        
        /// <remarks/>
        public tEvidence Evidence {
            get {
                return this.evidenceField;
            }
            set {
                this.evidenceField = value;
            }
        }
        
        /// <remarks/>
        public tPuvodSeskupeni Puvod {
            get {
                return this.puvodField;
            }
            set {
                this.puvodField = value;
            }
        }
        
        /// <remarks/>
        public tTrideniSpisu Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        /// <remarks/>
        public tVyrizeniEntity VyrizeniUzavreni {
            get {
                return this.vyrizeniUzavreniField;
            }
            set {
                this.vyrizeniUzavreniField = value;
            }
        }
        
        /// <remarks/>
        public tVyrazovani Vyrazovani {
            get {
                return this.vyrazovaniField;
            }
            set {
                this.vyrazovaniField = value;
            }
        }
        
        /// <remarks/>
        public tManipulaceSeskupeni Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tManipulaceSpisovyPlan {
        
        private tDatum datumOtevreniField;
        
        private tDatum datumUzavreniField;
        
        /// <remarks/>
        public tDatum DatumOtevreni {
            get {
                return this.datumOtevreniField;
            }
            set {
                this.datumOtevreniField = value;
            }
        }
        
        /// <remarks/>
        public tDatum DatumUzavreni {
            get {
                return this.datumUzavreniField;
            }
            set {
                this.datumUzavreniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public enum tLogicky {
        
        /// <remarks/>
        ano,
        
        /// <remarks/>
        ne,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public enum tSkartacniZnak {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        V,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public enum tSkartacniOperace {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        S,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public enum tVysledekOvereni {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("platný")]
        platny,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("neplatný")]
        neplatny,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("neověřeno")]
        neovereno,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public enum tZpusobVyrizeni {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vyřízení dokumentem")]
        vyrizeniDokumentem,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("postoupení")]
        postoupeni,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vzetí na vědomí")]
        vzetiNaVedomi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("jiný způsob")]
        jinyZpusob,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.mvcr.cz/nsesss/v2")]
    public enum TypOdkazVyriz {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OdkazVyrizovanyDokument")]
        vyrizovany,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OdkazVyrizujiciDokument")]
        vyrizujici,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v2")]
    public class tUrceneCasoveObdobi {
        
        private object[] itemsField;
        
        private UrceneCasoveObdobiItemsChoiceType[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GDateDo", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("GDateOd", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("GYearDo", typeof(string), DataType="gYear")]
        [System.Xml.Serialization.XmlElementAttribute("GYearMonthDo", typeof(string), DataType="gYearMonth")]
        [System.Xml.Serialization.XmlElementAttribute("GYearMonthOd", typeof(string), DataType="gYearMonth")]
        [System.Xml.Serialization.XmlElementAttribute("GYearOd", typeof(string), DataType="gYear")]
        [System.Xml.Serialization.XmlElementAttribute("GYearRok", typeof(string), DataType="gYear")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public UrceneCasoveObdobiItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.mvcr.cz/nsesss/v2")]
    public enum UrceneCasoveObdobiItemsChoiceType {
        
        /// <remarks/>
        GDateDo,
        
        /// <remarks/>
        GDateOd,
        
        /// <remarks/>
        GYearDo,
        
        /// <remarks/>
        GYearMonthDo,
        
        /// <remarks/>
        GYearMonthOd,
        
        /// <remarks/>
        GYearOd,
        
        /// <remarks/>
        GYearRok,
    }
}
