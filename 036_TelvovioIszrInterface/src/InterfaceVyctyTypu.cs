namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v1")]
    public enum VysledekSubKodAiscType {
        
        /// <remarks/>
        OSOBA_NENALEZENA,
        
        /// <remarks/>
        PREKROCEN_LIMIT,
        
        /// <remarks/>
        NEPOVOLENY_PARAMETR,
        
        /// <remarks/>
        CHYBNY_PARAMETR,
        
        /// <remarks/>
        TYPOVM_CHYBI,
        
        /// <remarks/>
        TYPOVM_NESPRAVNY,
        
        /// <remarks/>
        NEOCEKAVANA_CHYBA,
        
        /// <remarks/>
        CHYBA_DATABAZE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VysledekSubKodAiscType", Namespace="urn:cz:isvs:aisc:schemas:AiscCtiRequest:v1")]
    public enum VysledekSubKodAiscType1 {
        
        /// <remarks/>
        OSOBA_NENALEZENA,
        
        /// <remarks/>
        PREKROCEN_LIMIT,
        
        /// <remarks/>
        NEVALIDNI_DATA,
        
        /// <remarks/>
        NEPOVOLENY_PRISTUP,
        
        /// <remarks/>
        NEOCEKAVANA_CHYBA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VysledekSubKodAiscType", Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v2")]
    public enum VysledekSubKodAiscType2 {
        
        /// <remarks/>
        OSOBA_NENALEZENA,
        
        /// <remarks/>
        PREKROCEN_LIMIT,
        
        /// <remarks/>
        NEPOVOLENY_PARAMETR,
        
        /// <remarks/>
        CHYBNY_PARAMETR,
        
        /// <remarks/>
        NEPOVOLENY_PRISTUP,
        
        /// <remarks/>
        NEOCEKAVANA_CHYBA,
        
        /// <remarks/>
        CHYBA_DATABAZE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TypZmenyTP", Namespace="urn:cz:isvs:aiseo:schemas:AiseoVyberDataObce:v1")]
    public enum TypZmenyTP1 {
        
        /// <remarks/>
        Pristehovani,
        
        /// <remarks/>
        Odstehovani,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:ais:schemas:AisTypy:v1")]
    public enum VysledekSubKodAisType {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPECIFIKACE V POPISU")]
        SPECIFIKACEVPOPISU,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NELZE ZPRACOVAT")]
        NELZEZPRACOVAT,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA ADRES")]
        CHYBAMAPAADRES,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA AIFO")]
        CHYBAMAPAAIFO,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA ICO")]
        CHYBAMAPAICO,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA PRVEK")]
        CHYBAMAPAPRVEK,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA ROZSAHU")]
        CHYBAROZSAHU,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA TYPU")]
        CHYBATYPU,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI DATA")]
        NEVALIDNIDATA,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI ZADOST")]
        NEVALIDNIZADOST,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OBECNA CHYBA SLUZBY")]
        OBECNACHYBASLUZBY,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREKROCEN POCET")]
        PREKROCENPOCET,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENA KOMBINACE")]
        NEPOVOLENAKOMBINACE,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY PARAMETR")]
        NEPOVOLENYPARAMETR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ZAZNAM NENALEZEN")]
        ZAZNAMNENALEZEN,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NENI OPRAVNENI")]
        NENIOPRAVNENI,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NENI K DISPOZICI")]
        NENIKDISPOZICI,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NENI IMPLEMENTOVANO")]
        NENIIMPLEMENTOVANO,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisp:schemas:AispDotazyData:v1")]
    public enum VysledekSubKodAispType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OBECNA CHYBA SLUZBY")]
        OBECNACHYBASLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PRAZDNY POVINNY PARAMETR")]
        PRAZDNYPOVINNYPARAMETR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI DATA")]
        NEVALIDNIDATA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI ZADOST")]
        NEVALIDNIZADOST,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD OVM")]
        NEPOVOLENYKODOVM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY IDENTIFIKATOR OVM_SPUU")]
        NEPOVOLENYIDENTIFIKATOROVM_SPUU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEEXISTUJICI IDENTIFIKATOR IS")]
        NEEXISTUJICIIDENTIFIKATORIS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY DATUM PLATNOSTI")]
        NEPOVOLENYDATUMPLATNOSTI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENA KOMBINACE PARAMETRU")]
        NEPOVOLENAKOMBINACEPARAMETRU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PRAZDNY SEZNAM")]
        PRAZDNYSEZNAM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREKROCEN POCET")]
        PREKROCENPOCET,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisv:schemas:AisvTypy:v1")]
    public enum VysledekSubKodAisvType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA ADRES")]
        CHYBAMAPAADRES,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA AIFO")]
        CHYBAMAPAAIFO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA ROZSAHU")]
        CHYBAROZSAHU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA TYPU")]
        CHYBATYPU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI DATA")]
        NEVALIDNIDATA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI ZADOST")]
        NEVALIDNIZADOST,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OBECNA CHYBA SLUZBY")]
        OBECNACHYBASLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREKROCEN POCET")]
        PREKROCENPOCET,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENA KOMBINACE")]
        NEPOVOLENAKOMBINACE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY PARAMETR")]
        NEPOVOLENYPARAMETR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ZAZNAM NENALEZEN")]
        ZAZNAMNENALEZEN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NENI OPRAVNENI")]
        NENIOPRAVNENI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NENI K DISPOZICI")]
        NENIKDISPOZICI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NENI IMPLEMENTOVANO")]
        NENIIMPLEMENTOVANO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PARCIALNI ZAZNAM NEOVEREN")]
        PARCIALNIZAZNAMNEOVEREN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PARCIALNI ZAZNAM NENALEZEN")]
        PARCIALNIZAZNAMNENALEZEN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PAIS NENALEZEN")]
        PAISNENALEZEN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UDAJ NENALEZEN")]
        UDAJNENALEZEN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:ros:schemas:RosEditaceTypy:v1")]
    public enum VerejnaProspesnostStavTypeStav {
        
        /// <remarks/>
        spravny,
        
        /// <remarks/>
        nespravny,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VysledekSubKodEOType", Namespace="urn:cz:isvs:aiseo:schemas:AiseoTypy:v1")]
    public enum VysledekSubKodEOType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RODNE CISLO NENALEZENO")]
        RODNECISLONENALEZENO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPATNA SYNTAXE RODNEHO CISLA")]
        SPATNASYNTAXERODNEHOCISLA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPECIFIKACE V POPISU")]
        SPECIFIKACEVPOPISU,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrTypy:v1")]
    public enum VysledekSubKodIszrType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA KOD CISELNIKU")]
        CHYBAKODCISELNIKU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA FORMULARE")]
        CHYBAFORMULARE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA DAT FORMULARE")]
        CHYBADATFORMULARE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA REKLAMACE")]
        CHYBAREKLAMACE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CERTIFIKAT NENALEZEN")]
        CERTIFIKATNENALEZEN,
        
        /// <remarks/>
        NEPODPOROVANO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPECIFIKACE V POPISU")]
        SPECIFIKACEVPOPISU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ZAZNAM NENALEZEN")]
        ZAZNAMNENALEZEN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI DATA")]
        NEVALIDNIDATA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREKROCEN POCET")]
        PREKROCENPOCET,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INTERNI CHYBA")]
        INTERNICHYBA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PROBIHA ZPRACOVANI")]
        PROBIHAZPRACOVANI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OMEZENI CETNOST")]
        OMEZENICETNOST,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:nia:schemas:NiaTypy:v1")]
    public enum VysledekSubKodNiaType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPECIFIKACE V POPISU")]
        SPECIFIKACEVPOPISU,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rob:schemas:RobTypy:v1")]
    public enum VysledekSubKodRobType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA ADRES")]
        CHYBAMAPAADRES,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA AIFO")]
        CHYBAMAPAAIFO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA ROZSAHU")]
        CHYBAROZSAHU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA TYPU")]
        CHYBATYPU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI DATA")]
        NEVALIDNIDATA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI ZADOST")]
        NEVALIDNIZADOST,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OBECNA CHYBA SLUZBY")]
        OBECNACHYBASLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREKROCEN POCET")]
        PREKROCENPOCET,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENA KOMBINACE")]
        NEPOVOLENAKOMBINACE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY PARAMETR")]
        NEPOVOLENYPARAMETR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ZAZNAM NENALEZEN")]
        ZAZNAMNENALEZEN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NENI OPRAVNENI")]
        NENIOPRAVNENI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NENI K DISPOZICI")]
        NENIKDISPOZICI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NENI IMPLEMENTOVANO")]
        NENIIMPLEMENTOVANO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PARCIALNI ZAZNAM NEOVEREN")]
        PARCIALNIZAZNAMNEOVEREN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PARCIALNI ZAZNAM NENALEZEN")]
        PARCIALNIZAZNAMNENALEZEN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public enum UrovenPristupuRppType {
        
        /// <remarks/>
        RH,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        RN,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        RHN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public enum VysledekKodType {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        CHYBA,
        
        /// <remarks/>
        VAROVANI,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public enum VysledekSubKodProbeType {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI DATA")]
        NEVALIDNIDATA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI ZADOST")]
        NEVALIDNIZADOST,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA DATABAZE")]
        CHYBADATABAZE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ROZHRANI NEDOSTUPNE")]
        ROZHRANINEDOSTUPNE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI ODPOVED")]
        NEVALIDNIODPOVED,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPECIFIKACE V POPISU")]
        SPECIFIKACEVPOPISU,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ros:schemas:RosDotazyTypy:v1")]
    public enum TypZmenyType {
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        V,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TypZmenyType", Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public enum TypZmenyType1 {
        
        /// <remarks/>
        DS,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        U,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public enum UdajRppType {
        
        /// <remarks/>
        Adresa,
        
        /// <remarks/>
        Aifo,
        
        /// <remarks/>
        IdDatoveSchranky,
        
        /// <remarks/>
        Ico,
        
        /// <remarks/>
        KodAgendyPoskytujiciUdaje,
        
        /// <remarks/>
        KodAis,
        
        /// <remarks/>
        KodKategorieOvm,
        
        /// <remarks/>
        KodKategorieSpuu,
        
        /// <remarks/>
        KodObjektuSubjektuUdaju,
        
        /// <remarks/>
        KodOpravnenehoSubjektu,
        
        /// <remarks/>
        KodOvm,
        
        /// <remarks/>
        KodSpuu,
        
        /// <remarks/>
        KodCinnosti,
        
        /// <remarks/>
        KodUdaje,
        
        /// <remarks/>
        NazevKategorieOvm,
        
        /// <remarks/>
        NazevKategorieSpuu,
        
        /// <remarks/>
        NazevOvm,
        
        /// <remarks/>
        NazevSpuu,
        
        /// <remarks/>
        OrganizacniJednotkaStatu,
        
        /// <remarks/>
        PlatnostOd,
        
        /// <remarks/>
        PlatnostDo,
        
        /// <remarks/>
        PozastaveniOd,
        
        /// <remarks/>
        PozastaveniDo,
        
        /// <remarks/>
        PravniPredpis,
        
        /// <remarks/>
        PreruseniOd,
        
        /// <remarks/>
        PreruseniDo,
        
        /// <remarks/>
        PusobnostOd,
        
        /// <remarks/>
        PusobnostDo,
        
        /// <remarks/>
        TypDatoveSchranky,
        
        /// <remarks/>
        TypOpravneni,
        
        /// <remarks/>
        TypOvm,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public enum UcelSouboruTypType {
        
        /// <remarks/>
        DATA,
        
        /// <remarks/>
        DATAPEAISC,
        
        /// <remarks/>
        DATAPEAISEO,
        
        /// <remarks/>
        DATAAISC,
        
        /// <remarks/>
        DATAAISEO,
        
        /// <remarks/>
        AIFOPEAISC,
        
        /// <remarks/>
        AIFOAISC,
        
        /// <remarks/>
        AIFOPEAISEO,
        
        /// <remarks/>
        AIFOAISEO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AIFOAISEO")]
        AIFOAISEO1,
        
        /// <remarks/>
        ADRRUIAN,
        
        /// <remarks/>
        STAV_OK,
        
        /// <remarks/>
        STAV_CHYBA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataCtiReklamaci:v1")]
    public enum VysledekSubKodReklamaceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EDITOR NEDOSTUPNY")]
        EDITORNEDOSTUPNY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EDITOR CHYBA PRIJEM")]
        EDITORCHYBAPRIJEM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EDITOR ODESLANO")]
        EDITORODESLANO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPECIFIKACE V POPISU")]
        SPECIFIKACEVPOPISU,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v2")]
    public enum TypZmenyTP {
        
        /// <remarks/>
        Pristehovani,
        
        /// <remarks/>
        Odstehovani,
    }
}
