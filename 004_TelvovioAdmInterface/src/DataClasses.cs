namespace Telvovio.Adm.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
    public class tTrideniDokumentu : tTrideni
    {

        private tDruhDokumentu druhDokumentuField;

        private tMaterskeEntityDokumentu materskeEntityField;

        public tDruhDokumentu DruhDokumentu
        {
            get
            {
                return this.druhDokumentuField;
            }
            set
            {
                this.druhDokumentuField = value;
            }
        }
    
        public tMaterskeEntityDokumentu MaterskeEntity
        {
            get
            {
                return this.materskeEntityField;
            }
            set
            {
                this.materskeEntityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
    public class tDruhDokumentu
    {
        private tIdentifikator identifikatorField;
    
        private string nazevField;
    
        private string komentarField;
    
        private tSkartacniRezim skartacniRezimField;

        public tIdentifikator Identifikator
        {
            get
            {
                return this.identifikatorField;
            }
            set
            {
                this.identifikatorField = value;
            }
        }
    
        public string Nazev
        {
            get
            {
                return this.nazevField;
            }
            set
            {
                this.nazevField = value;
            }
        }
    
        public string Komentar
        {
            get
            {
                return this.komentarField;
            }
            set
            {
                this.komentarField = value;
            }
        }
    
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
    public class tMaterskeEntityDokumentu
    {
        private tVecnaSkupina vecnaSkupinaField;
    
        public tVecnaSkupina VecnaSkupina
        {
            get
            {
                return this.vecnaSkupinaField;
            }
            set
            {
                this.vecnaSkupinaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
    public class tEvidencniUdajeSoucasti
    {
        private tIdentifikator[] identifikaceField;
    
        private tPopis popisField;
    
        private tKrizovyOdkaz[] souvislostiField;
    
        private tPristupnost pristupnostField;
    
        private string[] poznamkyField;
    
        private System.Xml.XmlElement jineUdajeField;
    
        private tPuvodSeskupeni puvodField;
    
        private tTrideniSoucasti trideniField;
    
        private tUzavreni uzavreniField;
    
        private tVyrazovaniSoucasti vyrazovaniField;
    
        private tManipulaceSeskupeni manipulaceField;
    
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable = false)]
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
    
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable = false)]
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
    
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable = false)]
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
    
        public tTrideniSoucasti Trideni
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
    
        public tVyrazovaniSoucasti Vyrazovani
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
    public class tVyrazovaniVecneSkupiny
    {
        private tSkartacniRezim skartacniRezimField;
    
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
    public class tPlanManipulace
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
    public class tPlanTrideni
    {
        private string jednoduchySpisovyZnakField;
    
        private string plneUrcenySpisovyZnakField;
    
        private string oduvodneniField;
    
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
    public class tPlanEvidencniUdajeVecneSkupiny
    {
        private tIdentifikator[] identifikaceField;
    
        private tPopis popisField;
    
        private tKrizovyOdkaz[] souvislostiField;
    
        private tPristupnost pristupnostField;
    
        private string[] poznamkyField;
    
        private System.Xml.XmlElement jineUdajeField;
    
        private tPuvodSeskupeni puvodField;
    
        private tPlanTrideni trideniField;
    
        private tVyrazovaniVecneSkupiny vyrazovaniField;
    
        private tPlanManipulace manipulaceField;
    
        private tLogicky urcenoProTypoveSpisyField;
    
        private bool urcenoProTypoveSpisyFieldSpecified;
    
        private tSoucast soucastField;
    
        private tZpusobVedeni zpusobVedeniField;
    
        private bool zpusobVedeniFieldSpecified;
    
        private tLogicky trvalySkartacniSouhlasField;
    
        private bool trvalySkartacniSouhlasFieldSpecified;
    
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable = false)]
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
    
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable = false)]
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
    
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable = false)]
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
    
        public tPlanTrideni Trideni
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
    
        public tPlanManipulace Manipulace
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
    
        public tLogicky UrcenoProTypoveSpisy
        {
            get
            {
                return this.urcenoProTypoveSpisyField;
            }
            set
            {
                this.urcenoProTypoveSpisyField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrcenoProTypoveSpisySpecified
        {
            get
            {
                return this.urcenoProTypoveSpisyFieldSpecified;
            }
            set
            {
                this.urcenoProTypoveSpisyFieldSpecified = value;
            }
        }
    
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
    
        public tZpusobVedeni ZpusobVedeni
        {
            get
            {
                return this.zpusobVedeniField;
            }
            set
            {
                this.zpusobVedeniField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVedeniSpecified
        {
            get
            {
                return this.zpusobVedeniFieldSpecified;
            }
            set
            {
                this.zpusobVedeniFieldSpecified = value;
            }
        }
    
        public tLogicky TrvalySkartacniSouhlas
        {
            get
            {
                return this.trvalySkartacniSouhlasField;
            }
            set
            {
                this.trvalySkartacniSouhlasField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrvalySkartacniSouhlasSpecified
        {
            get
            {
                return this.trvalySkartacniSouhlasFieldSpecified;
            }
            set
            {
                this.trvalySkartacniSouhlasFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mvcr.cz/nsesss/v4")]
    public class tPlanVecnaSkupina
    {
        private tPlanEvidencniUdajeVecneSkupiny evidencniUdajeField;
    
        private tPlanVecnaSkupina[] planVecnaSkupinaField;
    
        private string idField;
    
        public tPlanEvidencniUdajeVecneSkupiny EvidencniUdaje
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
    
        [System.Xml.Serialization.XmlElementAttribute("PlanVecnaSkupina")]
        public tPlanVecnaSkupina[] PlanVecnaSkupina
        {
            get
            {
                return this.planVecnaSkupinaField;
            }
            set
            {
                this.planVecnaSkupinaField = value;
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
}
