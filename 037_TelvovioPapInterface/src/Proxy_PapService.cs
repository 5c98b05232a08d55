namespace Telvovio.Pap.Interface
{
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public enum TypPolozkyType {
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        Cena,
        
        /// <remarks/>
        Cislo,
        
        /// <remarks/>
        Datum,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Cas")]
        Time,
        
        /// <remarks/>
        LogickaHodnota,
        
        /// <remarks/>
        Soubor,
        
        Cisty,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TypVyzvyType", Namespace="urn:cz:isvs:mmr:schemas:NaplnOdesliVyzvu:v100")]
    public enum CallNoticeType {
        
        /// <remarks/>
        PodaniNabidek,
        
        /// <remarks/>
        PodaniZadostiOUcast,
        
        /// <remarks/>
        PodaniPredbeznychNabidek,
        
        /// <remarks/>
        PodaniPredlozeniNavrhu,
        
        /// <remarks/>
        PodaniDoplneniNabidky,
        
        /// <remarks/>
        PodaniPoskytnutiPlneni,
    }
    
    public enum SubmissionMessageType
    {
        Podani = 12119,
        List = 12121,
        DtList = 12123,
        Session = 12125,
        NotSpecified = 12159,
        ElectronicDocumentList = 12157,
        SezDokAll = 12240,
    }

    public enum OfficeMessageType
    {
        Submission = 12170,
        List = 12172,
        DetailList = 12174,
        Session = 12176,
        NotSpecified = 12215
    }
   
    public enum Typ_Seznam_Epospid
    {
        Pid=0,
        Document=1,
        All=2,
        OfficeList=3,
        List=4
    }
    public enum EvzspidListScope
    {
        Pid=0,
        Document=1,
        All=2,
        TenderList=3,
        List=4
    }
    public enum VfpspidListScope
    {
        Pid = 0,
        Document = 1,
        All = 2,
        DtList = 3,
        List = 4
    }
    public enum TenderMessageType
    {
        Submission = 12012,
        List = 12014,
        DetailList = 12016,
        Session = 12019,
        NotSpecified = 12115
    }

    public enum InstitutionKind { AcrOrganisation=10,PragueCityHall=20,RegionalInformationSystem=30,PublicAdministrationUnit=40,EducationInstitution=50 }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamNamitekOdpoved:v100")]
    public enum UkonNamitkyType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dobrovolné oznámení o záměru uzavřít smlouvu podle § 212 odst. 2 ZZVZ")]
        Dobrovolnéoznámeníozáměruuzavřítsmlouvupodle212odst2ZZVZ,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Poskytování soutěžních podmínek")]
        Poskytovánísoutěžníchpodmínek,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Poskytování zadávacích podmínek")]
        Poskytovánízadávacíchpodmínek,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Postup zadavatele, který směřuje k zadání veřejné zakázky mimo zadávací řízení v rozp" +
            "oru se ZZVZ")]
        PostupzadavatelekterýsměřujekzadáníveřejnézakázkymimozadávacířízenívrozporuseZZVZ,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Rozhodnutí o výběru dodavatele")]
        Rozhodnutíovýběrudodavatele,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Rozhodnutí o výběru koncesionáře")]
        Rozhodnutíovýběrukoncesionáře,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Rozhodnutí o výběru nejvhodnější nabídky")]
        Rozhodnutíovýběrunejvhodnějšínabídky,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Rozhodnutí o výběru nejvhodnějšího návrhu")]
        Rozhodnutíovýběrunejvhodnějšíhonávrhu,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Rozhodnutí o vyloučení z účasti v koncesním řízení")]
        Rozhodnutíovyloučenízúčastivkoncesnímřízení,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Rozhodnutí o vyloučení z účasti v soutěži o návrh")]
        Rozhodnutíovyloučenízúčastivsoutěžionávrh,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Rozhodnutí o vyloučení z účasti v zadávacím řízení")]
        Rozhodnutíovyloučenízúčastivzadávacímřízení,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Volba druhu zadávacího řízení nebo režimu veřejné zakázky")]
        Volbadruhuzadávacíhořízeníneborežimuveřejnézakázky,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Zadávací podmínky")]
        Zadávacípodmínky,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Záměr uzavřít smlouvu")]
        Záměruzavřítsmlouvu,
        
        /// <remarks/>
        Jiné,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100")]
    public enum ZpusobPevneNabidkoveCenyType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Pevná nabídková cena stanovena v částce bez DPH")]
        PevnánabídkovácenastanovenavčástcebezDPH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Pevná nabídková cena stanovena v částce včetně DPH")]
        PevnánabídkovácenastanovenavčástcevčetněDPH,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:micr:schemas:CoreComponentTypes:v1")]
    public enum jazykType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("aa")]
        Afar,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ab")]
        Abkhazian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("af")]
        Afrikaans,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("am")]
        Amharic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ar")]
        Arabic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("as")]
        Assamese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ay")]
        Aymara,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("az")]
        Azerbaijani,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ba")]
        Bashkir,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("be")]
        Belarusian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bg")]
        Bulgarian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bh")]
        Bihari,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bi")]
        Bislama,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bn")]
        Bengali,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bo")]
        Tibetan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("br")]
        Breton,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ca")]
        Catalan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("co")]
        Corsican,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cs")]
        Czech,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cy")]
        Welsh,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("da")]
        Danish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("de")]
        German,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dz")]
        Dzongkha,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("el")]
        Greek,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("en")]
        English,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("eo")]
        Esperanto,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("es")]
        Spanish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("et")]
        Estonian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("eu")]
        Basque,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fa")]
        Persian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fi")]
        Finnish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fj")]
        Fijian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fo")]
        Faroese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fr")]
        French,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fy")]
        Frisian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ga")]
        Irish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gd")]
        ScottishGaelic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gl")]
        Galician,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gn")]
        Guarani,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("gu")]
        Gujarati,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ha")]
        Hausa,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("he")]
        Hebrew,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hi")]
        Hindi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hr")]
        Croatian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hu")]
        Hungarian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hy")]
        Armenian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ia")]
        Interlingua,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ie")]
        Interlingue,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ik")]
        Inupiak,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("id")]
        Indonesian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("is")]
        Icelandic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("it")]
        Italian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("iu")]
        Inuktitut,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ja")]
        Japanese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("jv")]
        Javanese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ka")]
        Georgian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("kk")]
        Kazakh,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("kl")]
        Greenlandic,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("km")]
        Cambodian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("kn")]
        Kannada,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ko")]
        Korean,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ks")]
        Kashmiri,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ku")]
        Kurdish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ky")]
        Kirghiz,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("la")]
        Latin,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ln")]
        Lingala,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lo")]
        Laothian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lt")]
        Lithuanian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lv")]
        Latvian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mg")]
        Malagasy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mi")]
        Maori,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mk")]
        Macedonian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ml")]
        Malayalam,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mn")]
        Mongolian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mo")]
        Moldavian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mr")]
        Marathi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ms")]
        Malay,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mt")]
        Maltese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("my")]
        Burmese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("na")]
        Nauru,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ne")]
        Nepali,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nl")]
        Dutch,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("no")]
        Norwegian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("oc")]
        Occitan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("om")]
        Oromo,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("or")]
        Oriya,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pa")]
        Punjabi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pl")]
        Polish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ps")]
        Pashto,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pt")]
        Portuguese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("qu")]
        Quechua,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rm")]
        RhaetoRomance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rn")]
        Kirundi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ro")]
        Romanian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ru")]
        Russian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rw")]
        Kinyarwanda,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sa")]
        Sanskrit,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sd")]
        Sindhi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sg")]
        Sangro,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sh")]
        SerboCroatian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("si")]
        Singhalese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sk")]
        Slovak,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sl")]
        Slovenian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sm")]
        Samoan,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sn")]
        Shona,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("so")]
        Somali,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sq")]
        Albanian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sr")]
        Serbian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ss")]
        Siswati,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("st")]
        Sesotho,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("su")]
        Sundanese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sv")]
        Swedish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sw")]
        Swahili,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ta")]
        Tamil,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("te")]
        Telugu,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("tg")]
        Tajik,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("th")]
        Thai,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ti")]
        Tigrinya,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("tk")]
        Turkmen,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("tl")]
        Tagalog,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("tn")]
        Setswana,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("to")]
        Tonga,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("tr")]
        Turkish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ts")]
        Tsonga,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("tt")]
        Tatar,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("tw")]
        Twi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ug")]
        Uighur,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("uk")]
        Ukrainian,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ur")]
        Urdu,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("uz")]
        Uzbek,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vi")]
        Vietnamese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("vo")]
        Volapuk,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wo")]
        Wolof,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("xh")]
        Xhosa,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yi")]
        Yiddish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("yo")]
        Yoruba,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("za")]
        Zhuang,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("zh")]
        Chinese,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("zu")]
        Zulu,
    }
}
