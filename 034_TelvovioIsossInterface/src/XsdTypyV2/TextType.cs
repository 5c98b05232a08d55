#pragma warning disable 1591

namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JazykCizUrovenType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JazykCiziIdType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZkouskaJazykovaUrovenType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZkouskaJazykovaIdType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JazykCizUrovenType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JazykCiziIdType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZkouskaJazykovaUrovenType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZkouskaJazykovaIdType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcesIdType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankaUcetIBANType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankaUcetCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankaUcetKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankaUcetStatType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpracovaniVysledekTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpracovaniVysledekTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpracovaniVysledekIDType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpracovaniStavType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZnamenkoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZnakUcelovyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZnakUcelovy1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZdrojType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZakazkaVerejnaCisloEvidencniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZakazkaVerejnaCisloEvidencni1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZahrnutiVyrazeniKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VlastnikTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VlastnikPrijmeniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VlastnikNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VlastnikJmenoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UkazatelZavaznyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UkazatelZavaznyTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UcetBankovniInkasovanyCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UcelType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Ucel1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextDoprovodnyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SymbolVariabilniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SymbolVariabilni1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SymbolSpecifickyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SymbolSpecificky1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrukturaPrijmovaVydajovaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpoctoveOpatreniPolozkaTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpoctoveOpatreniCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpoctoveOpatreniCisloSystemZdrojovyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpocetStatusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RozpocetDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervaceTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervacePolozkaTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervacePolozkaText1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervaceDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervaceCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RezervaceCislo1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RadkaFinancniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramRozpoctovyStavType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgramRozpoctovyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreuctovaniSkutecnostiZpracovaniStavType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreuctovaniSkutecnostiPolozkaTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreuctovaniSkutecnostiIdentifikatorExterniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreuctovaniSkutecnostiDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PreuctovaniSkutecnostiDokladCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PracovnikOrganizacniSlozkaStatuType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PracovnikKapitolaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PoznamkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poznamka1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PopisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Popis1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolozkaRozpoctovaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ParagrafType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizaceInkasujiciUcetBankovniCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrganizaceInkasujiciUcetBankaKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperaceTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NarokDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoFinancniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoFinancniTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KlicTridiciType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KapitolaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JednotkaZaznamovaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JednotkaZaznamova1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JednotkaUzemniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JednotkaUzemni1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntervalKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FazeRozpoctovaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EdsSmvsDokladCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EdsSmvsDokladCislo1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EdsSmvsAkceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EdsSmvsAkce1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladStatusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladPuvodniCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladPuvodniCislo1Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladOpravnyCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DavkaZpracovaniStatusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataKmenovaRozpoctovaPopis60Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataKmenovaRozpoctovaPopis255Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataKmenovaRozpoctovaNazev20Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisloJednaciType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AplikaceHlavickaCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcesIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StudiumUkonceniKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StudiumDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VzdelaniOborISCEDType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VzdelaniOborType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VzdelaniStupenType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PomerPracovniCinnostKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PomerDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UtajeniStupenType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrukazSluzebniCisloPozadavekGenerovaniDuvodPopisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrukazSluzebniCisloPozadavekGenerovaniDuvodKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UrovenOrganizacniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InformaceZdrojExterniOdkazType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RizeniVyberoveZruseniDuvodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PredstavenyPredpokladSpecialniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PredstavenyOznaceniSluzebniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZadostPodaniPoznamkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZadostPodaniUdajJinyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZadostPodaniEmailKontaktniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZadostPodaniCisloTelefonniKontaktniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZadostPodaniOsobaKontaktniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZadostPodaniPrilohaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodatelnaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoAdresaObecType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoAdresaPscType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoAdresaUliceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoAdresaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PozadavekOdbornyJinyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VzdelaniZamereniOdborneType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JazykCizUrovenType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JazykCiziIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZkouskaJazykovaUrovenType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZkouskaJazykovaIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InformaceUtajovaneZpusobilostType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpusobilostZdravotniSpecifikaceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZpusobilostZdravotniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VzdelaniStanoveneType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecZahraniciType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PusobisteSluzebniObecType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PusobisteSluzebniRegionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StatType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZkratkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poznamka180Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Poznamka79Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZmenaKlicDuvodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZmenaKlicDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpatreniTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StupenPlatovyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TridaPlatovaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CinnostPopisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZarazeniOrganizacniDetailType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoSluzebniNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvaniDoTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PomerTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OznaceniZastupceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OznaceniPredstavenyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OznaceniSluzebniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrukazSluzebniCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NarozeniMistoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TitulType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrijmeniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JmenoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OsloveniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisloOrientacniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CisloPopisneType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UliceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObecType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TotoznostDokladCisloType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TotoznostDokladDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PopisJazykKodType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExportPokynType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExportTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZdrojDatType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchvalovaniFazeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HlaseniTypType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HlaseniTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HlaseniIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DSIdType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JmenoPrijmeniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentPopisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmlouvaPopisType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MernaJednotkaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentObsahTextType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokumentNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RokType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObdobiSledovaneDobaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumMezinarodniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PravniPredpisCitaceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DokladDruhType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankaPobockaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmlouvaNazevType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankaNazevType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public partial class TextType {
        
        private jazykType jazykKodField;
        
        private bool jazykKodFieldSpecified;
        
        private string objektIDField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public jazykType jazykKod {
            get {
                return this.jazykKodField;
            }
            set {
                this.jazykKodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jazykKodSpecified {
            get {
                return this.jazykKodFieldSpecified;
            }
            set {
                this.jazykKodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string objektID {
            get {
                return this.objektIDField;
            }
            set {
                this.objektIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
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
}

#pragma warning restore 1591
