namespace Telvovio.Wfl.Interface.Nsesss_2024 {
    
    
    /// <summary>
    /// Identifikace a kontaktní informace externího subjektu.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tSubjektExterni {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniSpisu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniDokumentu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniVecneSkupiny))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniTypovehoSpisu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniSoucasti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tTrideniDilu))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tTrideni {
        
        private string jednoduchySpisovyZnakField;
        
        private string plneUrcenySpisovyZnakField;
        
        private string oduvodneniField;
        
        /// <summary>
        /// Jednoduchý spisový znak spisového plánu, kterým je položka (DIL) roztříděna.
        /// </summary>
        public string JednoduchySpisovyZnak {
            get {
                return this.jednoduchySpisovyZnakField;
            }
            set {
                this.jednoduchySpisovyZnakField = value;
            }
        }
        
        /// <summary>
        /// Plně určený spisový znak spisového plánu, kterým je položka (DIL) roztříděna.
        /// </summary>
        public string PlneUrcenySpisovyZnak {
            get {
                return this.plneUrcenySpisovyZnakField;
            }
            set {
                this.plneUrcenySpisovyZnakField = value;
            }
        }
        
        /// <summary>
        /// Textový popis důvodu zvolení daného spisového znaku.
        /// </summary>
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
    }
    
    /// <summary>
    /// Obsahuje třídění dokumentu.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tTrideniDokumentu : tTrideni {
        
        private tDruhDokumentu druhDokumentuField;
        
        private tMaterskeEntityDokumentu materskeEntityField;
        
        /// <summary>
        /// Druhy dokumentů v rámci skupiny dokumentů, podle kterých jsou dokumenty roztříděny ve spise.
        /// </summary>
        public tDruhDokumentu DruhDokumentu {
            get {
                return this.druhDokumentuField;
            }
            set {
                this.druhDokumentuField = value;
            }
        }
        
        /// <summary>
        /// Materské entity dokumentu.
        /// </summary>
        public tMaterskeEntityDokumentu MaterskeEntity {
            get {
                return this.materskeEntityField;
            }
            set {
                this.materskeEntityField = value;
            }
        }
    }
    
    /// <summary>
    /// Druh dokumentu se skartačním režimem přiděleným v rámci typového systému managementu dokumentů.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tDruhDokumentu {
        
        private tIdentifikator identifikatorField;
        
        private string nazevField;
        
        private string komentarField;
        
        private tSkartacniRezim skartacniRezimField;
        
        /// <summary>
        /// Jednoznačná identifikace druhu dokumentu.
        /// </summary>
        public tIdentifikator Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        /// <summary>
        /// Úplný název druhu dokumentu v rámci typového systému managementu dokumentů.
        /// </summary>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <summary>
        /// Textové sdělení či poznámka k druhu dokumentu. Pole je volitelné.
        /// </summary>
        public string Komentar {
            get {
                return this.komentarField;
            }
            set {
                this.komentarField = value;
            }
        }
        
        public tSkartacniRezim SkartacniRezim {
            get {
                return this.skartacniRezimField;
            }
            set {
                this.skartacniRezimField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tSkartacniRezim {
        
        private tIdentifikator identifikatorField;
        
        private string nazevField;
        
        private string oduvodneniField;
        
        private tSkartacniZnak skartacniZnakField;
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private string spousteciUdalostField;
        
        private string kontrolaLhutaField;
        
        /// <summary>
        /// Jednoznačná identifikace skartačního režimu.
        /// </summary>
        public tIdentifikator Identifikator {
            get {
                return this.identifikatorField;
            }
            set {
                this.identifikatorField = value;
            }
        }
        
        /// <summary>
        /// Název skartačního režimu.
        /// </summary>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <summary>
        /// Zdůvodnění skartačního režimu.
        /// </summary>
        public string Oduvodneni {
            get {
                return this.oduvodneniField;
            }
            set {
                this.oduvodneniField = value;
            }
        }
        
        /// <summary>
        /// Skartační znak skartačního režimu.
        /// </summary>
        public tSkartacniZnak SkartacniZnak {
            get {
                return this.skartacniZnakField;
            }
            set {
                this.skartacniZnakField = value;
            }
        }
        
        /// <summary>
        /// Rok vyřazení nebo skartační lhůta.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RokVyrazeni", typeof(string), DataType="gYear")]
        [System.Xml.Serialization.XmlElementAttribute("SkartacniLhuta", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// Udává, zda je v položce Item rok vyřazení, nebo skartační lhůta.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <summary>
        /// Spouštěcí událost skartačního režimu.
        /// </summary>
        public string SpousteciUdalost {
            get {
                return this.spousteciUdalostField;
            }
            set {
                this.spousteciUdalostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string KontrolaLhuta {
            get {
                return this.kontrolaLhutaField;
            }
            set {
                this.kontrolaLhutaField = value;
            }
        }
    }
    
    /// <summary>
    /// Materské entity typového dokumentu.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tMaterskeEntityDokumentu {
        
        private tVecnaSkupina vecnaSkupinaField;
        
        /// <summary>
        /// Věcné skupiny, do nichž může být typový dokument umístěn.
        /// </summary>
        public tVecnaSkupina VecnaSkupina {
            get {
                return this.vecnaSkupinaField;
            }
            set {
                this.vecnaSkupinaField = value;
            }
        }
    }
    
    /// <summary>
    /// Obsahuje třídění typového spisu.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tTrideniTypovehoSpisu : tTrideni {
        
        private tMaterskaEntitaTypovehoSpisu materskaEntitaField;
        
        /// <summary>
        /// Materská entita typového spisu.
        /// </summary>
        public tMaterskaEntitaTypovehoSpisu MaterskaEntita {
            get {
                return this.materskaEntitaField;
            }
            set {
                this.materskaEntitaField = value;
            }
        }
    }
    
    /// <summary>
    /// Materská entita typového spisu.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tMaterskaEntitaTypovehoSpisu {
        
        private tVecnaSkupina vecnaSkupinaField;
        
        /// <summary>
        /// Věcné skupiny, do nichž může být typový spis umístěn.
        /// </summary>
        public tVecnaSkupina VecnaSkupina {
            get {
                return this.vecnaSkupinaField;
            }
            set {
                this.vecnaSkupinaField = value;
            }
        }
    }
    
    /// <summary>
    /// Obsahuje třídění součásti.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tTrideniSoucasti : tTrideni {
        
        private tMaterskaEntitaSoucasti materskaEntitaField;
        
        /// <summary>
        /// Materská entita součásti.
        /// </summary>
        public tMaterskaEntitaSoucasti MaterskaEntita {
            get {
                return this.materskaEntitaField;
            }
            set {
                this.materskaEntitaField = value;
            }
        }
    }
    
    /// <summary>
    /// Materská entita součásti.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tMaterskaEntitaSoucasti {
        
        private object itemField;
        
        /// <summary>
        /// Materská součást nebo typový spis.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Soucast", typeof(tSoucast))]
        [System.Xml.Serialization.XmlElementAttribute("TypovySpis", typeof(tTypovySpis))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tSoucast {
        
        private tEvidencniUdajeSoucasti evidencniUdajeField;
        
        private string idField;
        
        /// <summary>
        /// Evidenční údaje.
        /// </summary>
        public tEvidencniUdajeSoucasti EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        /// <summary>
        /// Identifikátor v rámci XML souboru.
        /// </summary>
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
    
    /// <summary>
    /// Evidenční údaje pro součásti.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tEvidencniUdajeSoucasti {
        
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
        
        private tZpusobVedeni zpusobVedeniField;
        
        private bool zpusobVedeniFieldSpecified;
        
        private tLogicky trvalySkartacniSouhlasField;
        
        private bool trvalySkartacniSouhlasFieldSpecified;
        
        /// <summary>
        /// Sada identifikátorů pojednávaných entit.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        public tPopis Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
        public tKrizovyOdkaz[] Souvislosti {
            get {
                return this.souvislostiField;
            }
            set {
                this.souvislostiField = value;
            }
        }
        
        public tPristupnost Pristupnost {
            get {
                return this.pristupnostField;
            }
            set {
                this.pristupnostField = value;
            }
        }
        
        /// <summary>
        /// Poznámky.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable=false)]
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        public System.Xml.XmlElement JineUdaje {
            get {
                return this.jineUdajeField;
            }
            set {
                this.jineUdajeField = value;
            }
        }
        
        public tPuvodSeskupeni Puvod {
            get {
                return this.puvodField;
            }
            set {
                this.puvodField = value;
            }
        }
        
        /// <summary>
        /// Třídění.
        /// </summary>
        public tTrideniSoucasti Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        public tUzavreni Uzavreni {
            get {
                return this.uzavreniField;
            }
            set {
                this.uzavreniField = value;
            }
        }
        
        /// <summary>
        /// Vyřazování součástí.
        /// </summary>
        public tVyrazovaniSoucasti Vyrazovani {
            get {
                return this.vyrazovaniField;
            }
            set {
                this.vyrazovaniField = value;
            }
        }
        
        public tManipulaceSeskupeni Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
        
        public tZpusobVedeni ZpusobVedeni {
            get {
                return this.zpusobVedeniField;
            }
            set {
                this.zpusobVedeniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZpusobVedeniSpecified {
            get {
                return this.zpusobVedeniFieldSpecified;
            }
            set {
                this.zpusobVedeniFieldSpecified = value;
            }
        }
        
        public tLogicky TrvalySkartacniSouhlas {
            get {
                return this.trvalySkartacniSouhlasField;
            }
            set {
                this.trvalySkartacniSouhlasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrvalySkartacniSouhlasSpecified {
            get {
                return this.trvalySkartacniSouhlasFieldSpecified;
            }
            set {
                this.trvalySkartacniSouhlasFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tUzavreni {
        
        private tDatum datumField;
        
        private tSubjektInterni[] zpracovatelField;
        
        private tSubjektInterni[] konzultantField;
        
        private tSchvaleni[] schvalovaniField;
        
        public tDatum Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Zpracovatel {
            get {
                return this.zpracovatelField;
            }
            set {
                this.zpracovatelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektInterni[] Konzultant {
            get {
                return this.konzultantField;
            }
            set {
                this.konzultantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Schvaleni", IsNullable=false)]
        public tSchvaleni[] Schvalovani {
            get {
                return this.schvalovaniField;
            }
            set {
                this.schvalovaniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tSubjektInterni {
        
        private tIdentifikator identifikatorOrganizaceField;
        
        private string nazevOrganizaceField;
        
        private tIdentifikator identifikatorFyzickeOsobyField;
        
        private string nazevFyzickeOsobyField;
        
        private string organizacniUtvarField;
        
        private string pracovniPoziceField;
        
        private string sidloOrganizaceField;
        
        /// <summary>
        /// Identifikátor organizace.
        /// </summary>
        public tIdentifikator IdentifikatorOrganizace {
            get {
                return this.identifikatorOrganizaceField;
            }
            set {
                this.identifikatorOrganizaceField = value;
            }
        }
        
        /// <summary>
        /// Název organizace.
        /// </summary>
        public string NazevOrganizace {
            get {
                return this.nazevOrganizaceField;
            }
            set {
                this.nazevOrganizaceField = value;
            }
        }
        
        /// <summary>
        /// Identifikátor fyzické osoby.
        /// </summary>
        public tIdentifikator IdentifikatorFyzickeOsoby {
            get {
                return this.identifikatorFyzickeOsobyField;
            }
            set {
                this.identifikatorFyzickeOsobyField = value;
            }
        }
        
        public string NazevFyzickeOsoby {
            get {
                return this.nazevFyzickeOsobyField;
            }
            set {
                this.nazevFyzickeOsobyField = value;
            }
        }
        
        public string OrganizacniUtvar {
            get {
                return this.organizacniUtvarField;
            }
            set {
                this.organizacniUtvarField = value;
            }
        }
        
        public string PracovniPozice {
            get {
                return this.pracovniPoziceField;
            }
            set {
                this.pracovniPoziceField = value;
            }
        }
        
        public string SidloOrganizace {
            get {
                return this.sidloOrganizaceField;
            }
            set {
                this.sidloOrganizaceField = value;
            }
        }
    }
    
    /// <summary>
    /// Zachycuje fakt schválení dokumentačních jednotek k uzavření.
    /// Součástí je schvalovatel.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tSchvaleni {
        
        private tDatum datumSchvaleniField;
        
        private tOsobaInterni schvalovatelField;
        
        /// <summary>
        /// Datum, kdy bylo schválení uskutečněno.
        /// </summary>
        public tDatum DatumSchvaleni {
            get {
                return this.datumSchvaleniField;
            }
            set {
                this.datumSchvaleniField = value;
            }
        }
        
        /// <summary>
        /// Osoba schvalovatele.
        /// </summary>
        public tOsobaInterni Schvalovatel {
            get {
                return this.schvalovatelField;
            }
            set {
                this.schvalovatelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tOsobaInterni {
        
        private tSubjektInterni subjektField;
        
        public tSubjektInterni Subjekt {
            get {
                return this.subjektField;
            }
            set {
                this.subjektField = value;
            }
        }
    }
    
    /// <summary>
    /// Vyřazování součástí.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tVyrazovaniSoucasti {
        
        private tSkartacniRezim skartacniRezimField;
        
        /// <summary>
        /// Skartační režim.
        /// </summary>
        public tSkartacniRezim SkartacniRezim {
            get {
                return this.skartacniRezimField;
            }
            set {
                this.skartacniRezimField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tManipulaceSeskupeni : tManipulace {
        
        private tDatum datumOtevreniField;
        
        private tDatum datumUzavreniField;
        
        private string umisteniField;
        
        public tDatum DatumOtevreni {
            get {
                return this.datumOtevreniField;
            }
            set {
                this.datumOtevreniField = value;
            }
        }
        
        public tDatum DatumUzavreni {
            get {
                return this.datumUzavreniField;
            }
            set {
                this.datumUzavreniField = value;
            }
        }
        
        public string Umisteni {
            get {
                return this.umisteniField;
            }
            set {
                this.umisteniField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tManipulaceSeskupeni))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(tManipulaceDokumentu))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tManipulace {
        
        private tLogicky analogovyDokumentField;
        
        public tLogicky AnalogovyDokument {
            get {
                return this.analogovyDokumentField;
            }
            set {
                this.analogovyDokumentField = value;
            }
        }
    }
    
    /// <summary>
    /// Manipulace s dokumenty.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tManipulaceDokumentu : tManipulace {
        
        private tSubjektExterni[] spravceSpisovnyField;
        
        private string ukladaciJednotkaField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektExterni[] SpravceSpisovny {
            get {
                return this.spravceSpisovnyField;
            }
            set {
                this.spravceSpisovnyField = value;
            }
        }
        
        /// <summary>
        /// Identifikace ukládací jednotky
        /// </summary>
        public string UkladaciJednotka {
            get {
                return this.ukladaciJednotkaField;
            }
            set {
                this.ukladaciJednotkaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tTypovySpis {
        
        private tEvidencniUdajeTypovehoSpisu evidencniUdajeField;
        
        private string idField;
        
        /// <summary>
        /// Evidenční údaje.
        /// </summary>
        public tEvidencniUdajeTypovehoSpisu EvidencniUdaje {
            get {
                return this.evidencniUdajeField;
            }
            set {
                this.evidencniUdajeField = value;
            }
        }
        
        /// <summary>
        /// Identifikátor v rámci XML souboru.
        /// </summary>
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
    
    /// <summary>
    /// Evidenční údaje pro typové spisy.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tEvidencniUdajeTypovehoSpisu {
        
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
        
        /// <summary>
        /// Sada identifikátorů pojednávaných entit.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Identifikator", IsNullable=false)]
        public tIdentifikator[] Identifikace {
            get {
                return this.identifikaceField;
            }
            set {
                this.identifikaceField = value;
            }
        }
        
        public tPopis Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KrizovyOdkaz", IsNullable=false)]
        public tKrizovyOdkaz[] Souvislosti {
            get {
                return this.souvislostiField;
            }
            set {
                this.souvislostiField = value;
            }
        }
        
        public tPristupnost Pristupnost {
            get {
                return this.pristupnostField;
            }
            set {
                this.pristupnostField = value;
            }
        }
        
        /// <summary>
        /// Poznámky.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Poznamka", IsNullable=false)]
        public string[] Poznamky {
            get {
                return this.poznamkyField;
            }
            set {
                this.poznamkyField = value;
            }
        }
        
        public System.Xml.XmlElement JineUdaje {
            get {
                return this.jineUdajeField;
            }
            set {
                this.jineUdajeField = value;
            }
        }
        
        public tPuvodSeskupeni Puvod {
            get {
                return this.puvodField;
            }
            set {
                this.puvodField = value;
            }
        }
        
        /// <summary>
        /// Třídění.
        /// </summary>
        public tTrideniTypovehoSpisu Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
        
        public tUzavreni Uzavreni {
            get {
                return this.uzavreniField;
            }
            set {
                this.uzavreniField = value;
            }
        }
        
        public tManipulaceSeskupeni Manipulace {
            get {
                return this.manipulaceField;
            }
            set {
                this.manipulaceField = value;
            }
        }
    }
    
    /// <summary>
    /// Obsahuje třídění dílu.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tTrideniDilu : tTrideni {
        
        private tMaterskaEntitaDilu materskaEntitaField;
        
        /// <summary>
        /// Materská entita dílu.
        /// </summary>
        public tMaterskaEntitaDilu MaterskaEntita {
            get {
                return this.materskaEntitaField;
            }
            set {
                this.materskaEntitaField = value;
            }
        }
    }
    
    /// <summary>
    /// Materská entita dílu.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tMaterskaEntitaDilu {
        
        private tSoucast soucastField;
        
        public tSoucast Soucast {
            get {
                return this.soucastField;
            }
            set {
                this.soucastField = value;
            }
        }
    }
    
    /// <summary>
    /// Vyřazování věcné skupiny.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tVyrazovaniVecneSkupiny {
        
        private tSkartacniRezim skartacniRezimField;
        
        /// <summary>
        /// Skartační režim.
        /// </summary>
        public tSkartacniRezim SkartacniRezim {
            get {
                return this.skartacniRezimField;
            }
            set {
                this.skartacniRezimField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mvcr.cz/nsesss/v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class tVyrizeniEntity : tVyrizeni {
        
        private tOdkaz[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        private tDatum datumOdeslaniField;
        
        private string odeslaneMnozstviField;
        
        private tSubjektExterni[] prijemceField;
        
        [System.Xml.Serialization.XmlElementAttribute("OdkazVyrizovanyDokument", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlElementAttribute("OdkazVyrizujiciDokument", typeof(tOdkaz))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public tOdkaz[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <summary>
        /// Datum odeslání entity.
        /// </summary>
        public tDatum DatumOdeslani {
            get {
                return this.datumOdeslaniField;
            }
            set {
                this.datumOdeslaniField = value;
            }
        }
        
        public string OdeslaneMnozstvi {
            get {
                return this.odeslaneMnozstviField;
            }
            set {
                this.odeslaneMnozstviField = value;
            }
        }
        
        /// <summary>
        /// Adresát, kterému byla entita odeslána.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Subjekt", IsNullable=false)]
        public tSubjektExterni[] Prijemce {
            get {
                return this.prijemceField;
            }
            set {
                this.prijemceField = value;
            }
        }
    }
}
