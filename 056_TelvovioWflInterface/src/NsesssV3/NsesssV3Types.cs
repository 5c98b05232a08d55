// NSESSS v3 (http://www.mvcr.cz/nsesss/v3) types that the generated classes of this folder (ns_esss_v3.cs,
// NsesssV3.Serializer.cs, tEvidencniUdajeDokumentu.cs, tDorucenyDokument.cs) and their users (GMetsContext,
// GMETSBalicek, 057 GSip, 066 GPduCommon) name but whose schema part is not shipped. Same XmlSerializer shape
// as the NSESSS v2 classes (NsesssV2), in the v3 namespace.
namespace Telvovio.Wfl.Interface.NsesssV3 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tBezpecnostniKategorie {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tMaterskeEntityDokumentu {
        
        private tVecnaSkupina vecnaSkupinaField;
        
        /// <remarks/>
        public tVecnaSkupina VecnaSkupina {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tMaterskaEntitaSpisu {
        
        private tVecnaSkupina vecnaSkupinaField;
        
        /// <remarks/>
        public tVecnaSkupina VecnaSkupina {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tMaterskaEntitaTypovehoSpisu {
        
        private tVecnaSkupina vecnaSkupinaField;
        
        /// <remarks/>
        public tVecnaSkupina VecnaSkupina {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public enum tLogicky {
        
        /// <remarks/>
        ano,
        
        /// <remarks/>
        ne,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public enum tSkartacniOperace {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        S,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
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
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://www.mvcr.cz/nsesss/v3")]
    public enum TypOdkazVyriz {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OdkazVyrizovanyDokument")]
        vyrizovany,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OdkazVyrizujiciDokument")]
        vyrizujici,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tSchvaleni
    {

        private tDatum datumSchvaleniField;

        private tOsobaInterni schvalovatelField;

        public tDatum DatumSchvaleni
        {
            get
            {
                return this.datumSchvaleniField;
            }
            set
            {
                this.datumSchvaleniField = value;
            }
        }

        public tOsobaInterni Schvalovatel
        {
            get
            {
                return this.schvalovatelField;
            }
            set
            {
                this.schvalovatelField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tOsobaInterni
    {

        private tSubjektInterni subjektField;

        public tSubjektInterni Subjekt
        {
            get
            {
                return this.subjektField;
            }
            set
            {
                this.subjektField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tVyrazovani
    {

        private tSkartacniRezim skartacniRezimField;

        private tDataceVyrazeni dataceVyrazeniField;

        private tSkartacniRizeni skartacniRizeniField;

        public tSkartacniRezim SkartacniRezim
        {
            get
            {
                return this.skartacniRezimField;
            }
            set
            {
                this.skartacniRezimField = value;
            }
        }

        public tDataceVyrazeni DataceVyrazeni
        {
            get
            {
                return this.dataceVyrazeniField;
            }
            set
            {
                this.dataceVyrazeniField = value;
            }
        }

        public tSkartacniRizeni SkartacniRizeni
        {
            get
            {
                return this.skartacniRizeniField;
            }
            set
            {
                this.skartacniRizeniField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tDataceVyrazeni
    {

        private string rokSpousteciUdalostiField;

        private string rokSkartacniOperaceField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string RokSpousteciUdalosti
        {
            get
            {
                return this.rokSpousteciUdalostiField;
            }
            set
            {
                this.rokSpousteciUdalostiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string RokSkartacniOperace
        {
            get
            {
                return this.rokSkartacniOperaceField;
            }
            set
            {
                this.rokSkartacniOperaceField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tManipulaceSeskupeni : tManipulace
    {

        private tDatum datumOtevreniField;

        private tDatum datumUzavreniField;

        public tDatum DatumOtevreni
        {
            get
            {
                return this.datumOtevreniField;
            }
            set
            {
                this.datumOtevreniField = value;
            }
        }

        public tDatum DatumUzavreni
        {
            get
            {
                return this.datumUzavreniField;
            }
            set
            {
                this.datumUzavreniField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tManipulaceSeskupeni))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tManipulaceDokumentu))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tManipulace
    {

        private tLogicky nezbytnyDokumentField;

        private tLogicky analogovyDokumentField;

        public tLogicky NezbytnyDokument
        {
            get
            {
                return this.nezbytnyDokumentField;
            }
            set
            {
                this.nezbytnyDokumentField = value;
            }
        }

        public tLogicky AnalogovyDokument
        {
            get
            {
                return this.analogovyDokumentField;
            }
            set
            {
                this.analogovyDokumentField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tManipulaceDokumentu : tManipulace
    {

        private tSubjektExterni[] spravceSpisovnyField;

        private string ukladaciJednotkaField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable = false)]
        public tSubjektExterni[] SpravceSpisovny
        {
            get
            {
                return this.spravceSpisovnyField;
            }
            set
            {
                this.spravceSpisovnyField = value;
            }
        }

        public string UkladaciJednotka
        {
            get
            {
                return this.ukladaciJednotkaField;
            }
            set
            {
                this.ukladaciJednotkaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tTrideniDilu : tTrideni
    {

        private tMaterskaEntitaDilu materskaEntitaField;

        public tMaterskaEntitaDilu MaterskaEntita
        {
            get
            {
                return this.materskaEntitaField;
            }
            set
            {
                this.materskaEntitaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tMaterskaEntitaDilu
    {

        private tSoucast soucastField;

        public tSoucast Soucast
        {
            get
            {
                return this.soucastField;
            }
            set
            {
                this.soucastField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tSoucast
    {

        private tEvidencniUdajeSoucasti evidencniUdajeField;

        private string idField;

        public tEvidencniUdajeSoucasti EvidencniUdaje
        {
            get
            {
                return this.evidencniUdajeField;
            }
            set
            {
                this.evidencniUdajeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tZtvarneni
    {

        private string oduvodneniField;

        private tOdkaz odkazZtvarneniField;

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

        public tOdkaz OdkazZtvarneni
        {
            get
            {
                return this.odkazZtvarneniField;
            }
            set
            {
                this.odkazZtvarneniField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tKonverzeDD
    {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("OdkazPuvodniKomponenta", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlElementAttribute("Oduvodneni", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Ztvarneni", typeof(tZtvarneni))]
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
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tPrevodKomponenty
    {

        private tKonverzeADDA konverzeADDAField;

        private tKonverzeDD konverzeDDField;

        [System.Xml.Serialization.XmlElementAttribute("KonverzeAD-DA")]
        public tKonverzeADDA KonverzeADDA
        {
            get
            {
                return this.konverzeADDAField;
            }
            set
            {
                this.konverzeADDAField = value;
            }
        }

        public tKonverzeDD KonverzeDD
        {
            get
            {
                return this.konverzeDDField;
            }
            set
            {
                this.konverzeDDField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tVystup
    {

        private string oduvodneniField;

        private tOdkaz odkazVystupField;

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

        public tOdkaz OdkazVystup
        {
            get
            {
                return this.odkazVystupField;
            }
            set
            {
                this.odkazVystupField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v3")]
    public class tPlatnost
    {

        private tDatum platnostOdField;

        private tDatum platnostDoField;

        public tDatum PlatnostOd
        {
            get
            {
                return this.platnostOdField;
            }
            set
            {
                this.platnostOdField = value;
            }
        }

        public tDatum PlatnostDo
        {
            get
            {
                return this.platnostDoField;
            }
            set
            {
                this.platnostDoField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tCertifikat {
        
        private tIdentifikator serioveCisloField;
        
        private tOsobaExterni vydavatelField;
        
        private tOsobaExterni držitelField;
        
        private tPlatnost platnostField;
        
        public tIdentifikator SerioveCislo {
            get {
                return this.serioveCisloField;
            }
            set {
                this.serioveCisloField = value;
            }
        }
        
        public tOsobaExterni Vydavatel {
            get {
                return this.vydavatelField;
            }
            set {
                this.vydavatelField = value;
            }
        }
        
        public tOsobaExterni Držitel {
            get {
                return this.držitelField;
            }
            set {
                this.držitelField = value;
            }
        }
        
        public tPlatnost Platnost {
            get {
                return this.platnostField;
            }
            set {
                this.platnostField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tPopisKomponenty {
        
        private string nazevField;
        
        private string komentarField;
        
        private string verzeField;
        
        private string[] klicovaSlovaField;
        
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
        
        public string Verze {
            get {
                return this.verzeField;
            }
            set {
                this.verzeField = value;
            }
        }
        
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tVytah {
        
        private string oduvodneniField;
        
        private tOdkaz odkazVytahField;
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        public tOdkaz OdkazVytah {
            get {
                return this.odkazVytahField;
            }
            set {
                this.odkazVytahField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tRedakce {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("OdkazPuvodniDokument", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlElementAttribute("Oduvodneni", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Vytah", typeof(tVytah))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tPrevodDokumentu {
        
        private tRedakce redakceField;
        
        private tKonverzeADDA konverzeADDAField;
        
        public tRedakce Redakce {
            get {
                return this.redakceField;
            }
            set {
                this.redakceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KonverzeAD-DA")]
        public tKonverzeADDA KonverzeADDA {
            get {
                return this.konverzeADDAField;
            }
            set {
                this.konverzeADDAField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tVlastniDokument {
        
        private tDatum datumVytvoreniField;
        
        private string vytvoreneMnozstviField;
        
        private tSubjektInterni[] autorField;
        
        public tDatum DatumVytvoreni {
            get {
                return this.datumVytvoreniField;
            }
            set {
                this.datumVytvoreniField = value;
            }
        }
        
        public string VytvoreneMnozstvi {
            get {
                return this.vytvoreneMnozstviField;
            }
            set {
                this.vytvoreneMnozstviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tPuvodDokumentu {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DorucenyDokument", typeof(tDorucenyDokument))]
        [System.Xml.Serialization.XmlElementAttribute("VlastniDokument", typeof(tVlastniDokument))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tNeevidence {
        
        private string oduvodneniField;
        
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mvcr.cz/nsesss/v3", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Dokument {
        
        private tEvidencniUdajeDokumentu evidencniUdajeField;
        
        private tKomponenta[] komponentyField;
        
        private string idField;
        
        public tEvidencniUdajeDokumentu EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Komponenta", IsNullable=false)]
        public tKomponenta[] Komponenty {
            get {
                return this.komponentyField;
            }
            set {
                this.komponentyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mvcr.cz/nsesss/v3", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Spis {
        
        private tEvidencniUdajeSpisu evidencniUdajeField;
        
        private Dokument[] dokumentyField;
        
        private string idField;
        
        public tEvidencniUdajeSpisu EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Dokument", IsNullable=false)]
        public Dokument[] Dokumenty {
            get {
                return this.dokumentyField;
            }
            set {
                this.dokumentyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mvcr.cz/nsesss/v3")]
    [System.Xml.Serialization.XmlRootAttribute("Dil", Namespace="http://www.mvcr.cz/nsesss/v3", IsNullable=false)]
    public partial class Dil {
        
        private tEvidencniUdajeDilu evidencniUdajeField;
        
        private Dokument[] dokumentyField;
        
        private string idField;
        
        /// <remarks/>
        public tEvidencniUdajeDilu EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Dokument", IsNullable=false)]
        public Dokument[] Dokumenty {
            get {
                return this.dokumentyField;
            }
            set {
                this.dokumentyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public partial class tEvidencniUdajeDilu {
        
        private tIdentifikator[] identifikaceField;
        
        private tPopis popisField;
        
        private tOdkaz[] souvislostiField;
        
        private tPristupnost pristupnostField;
        
        private string[] poznamkyField;
        
        private System.Xml.XmlElement jineUdajeField;
        
        private tPuvodSeskupeni puvodField;
        
        private tTrideniDilu trideniField;
        
        private tUzavreni uzavreniField;
        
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
        public tPuvodSeskupeni Puvod {
            get {
                return this.puvodField;
            }
            set {
                this.puvodField = value;
            }
        }
        
        /// <remarks/>
        public tTrideniDilu Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        /// <remarks/>
        public tUzavreni Uzavreni {
            get {
                return this.uzavreniField;
            }
            set {
                this.uzavreniField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tKrizovyOdkaz : tOdkaz {

        private tLogicky pevnyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tLogicky pevny {
            get {
                return this.pevnyField;
            }
            set {
                this.pevnyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tVecnaSkupina {

        private tEvidencniUdajeVecneSkupiny evidencniUdajeField;

        /// <remarks/>
        public tEvidencniUdajeVecneSkupiny EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }

        private string iDField;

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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tTrideniVecneSkupiny : tTrideni {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaterskaEntita", typeof(tMaterskaEntitaVecneSkupiny))]
        [System.Xml.Serialization.XmlElementAttribute("SpisovyPlan", typeof(tSpisovyPlan))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tMaterskaEntitaVecneSkupiny {

        private tVecnaSkupina vecnaSkupinaField;

        /// <remarks/>
        public tVecnaSkupina VecnaSkupina {
            get {
                return this.vecnaSkupinaField;
            }
            set {
                this.vecnaSkupinaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tSpisovyPlan {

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

        private string nazevField;

        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }

        private string komentarField;

        /// <remarks/>
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }

        private tManipulaceSpisovyPlan manipulaceField;

        /// <remarks/>
        public tManipulaceSpisovyPlan Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }

        private string iDField;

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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tVyrazovaniSoucasti {

        private tSkartacniRezim skartacniRezimField;

        /// <remarks/>
        public tSkartacniRezim SkartacniRezim {
            get {
                return this.skartacniRezimField;
            }
            set {
                this.skartacniRezimField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public class tVyrazovaniVecneSkupiny {

        private tSkartacniRezim skartacniRezimField;

        /// <remarks/>
        public tSkartacniRezim SkartacniRezim {
            get {
                return this.skartacniRezimField;
            }
            set {
                this.skartacniRezimField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3")]
    public enum tFormaUchovani {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("originál ve výstupním datovém formátu")]
        originalVeVystupnimDatovemFormatu,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("převedený do výstupního datového formátu")]
        prevedenyDoVystupnihoDatovehoFormatu,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {

        /// <remarks/>
        DatumDo,

        /// <remarks/>
        DatumOd,

        /// <remarks/>
        MesicDo,

        /// <remarks/>
        MesicOd,

        /// <remarks/>
        Rok,

        /// <remarks/>
        RokDo,

        /// <remarks/>
        RokOd,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v3", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {

        /// <remarks/>
        OdkazVyrizovanyDokument,

        /// <remarks/>
        OdkazVyrizujiciDokument,
    }
}
