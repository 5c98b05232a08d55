namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public enum VysledekSubKodRppType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OBECNA CHYBA SLUZBY")]
        OBECNACHYBASLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PRAZDNY POVINNY PARAMETR")]
        PRAZDNYPOVINNYPARAMETR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA VSTUPNIHO PARAMETRU")]
        DUPLICITAVSTUPNIHOPARAMETRU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI DATA")]
        NEVALIDNIDATA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI ZADOST")]
        NEVALIDNIZADOST,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA ROZSAHU")]
        CHYBAROZSAHU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEIDENTIFIKOVANA ZADNA ZMENA")]
        NEIDENTIFIKOVANAZADNAZMENA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD AGENDY")]
        NEPOVOLENYKODAGENDY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD OVM")]
        NEPOVOLENYKODOVM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD AIS")]
        NEPOVOLENYKODAIS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD IS")]
        NEPOVOLENYKODIS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD CINNOSTI")]
        NEPOVOLENYKODCINNOSTI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD SLUZBY")]
        NEPOVOLENYKODSLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD KATEGORIE OVM")]
        NEPOVOLENYKODKATEGORIEOVM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD SPUU")]
        NEPOVOLENYKODSPUU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD KATEGORIE SPUU")]
        NEPOVOLENYKODKATEGORIESPUU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD DATOVE SCHRANKY")]
        NEPOVOLENYKODDATOVESCHRANKY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD STATU")]
        NEPOVOLENYKODSTATU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD UKONU")]
        NEPOVOLENYKODUKONU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD PRACOVISTE")]
        NEPOVOLENYKODPRACOVISTE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD CISELNIKU")]
        NEPOVOLENYKODCISELNIKU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD OBJEKTU")]
        NEPOVOLENYKODOBJEKTU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV UDAJE AIS")]
        NEPOVOLENYNAZEVUDAJEAIS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV UDAJE")]
        NEPOVOLENYNAZEVUDAJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV SLA")]
        NEPOVOLENYNAZEVSLA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV METRIKY")]
        NEPOVOLENYNAZEVMETRIKY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV TYPU OVM")]
        NEPOVOLENYNAZEVTYPUOVM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV TYPU SLUZBY")]
        NEPOVOLENYNAZEVTYPUSLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV KATEGORIE SLUZBY")]
        NEPOVOLENYNAZEVKATEGORIESLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV REZIMU SLUZBY")]
        NEPOVOLENYNAZEVREZIMUSLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV INCIALIZACE SLUZBY")]
        NEPOVOLENYNAZEVINCIALIZACESLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV OPERACE SLUZBY")]
        NEPOVOLENYNAZEVOPERACESLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV MNOZINY SLUZBY")]
        NEPOVOLENYNAZEVMNOZINYSLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV TYPU ODPOVEDI SLUZBY")]
        NEPOVOLENYNAZEVTYPUODPOVEDISLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV TYPU OVM")]
        NEPOVOLENYNAZEVTYPUOVM1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV KATEGORIE MODELU")]
        NEPOVOLENYNAZEVKATEGORIEMODELU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY NAZEV STATU")]
        NEPOVOLENYNAZEVSTATU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENE AIFO")]
        NEPOVOLENEAIFO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENE ICO")]
        NEPOVOLENEICO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY IDENTIFIKATOR RUIAN")]
        NEPOVOLENYIDENTIFIKATORRUIAN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY DATUM PLATNOSTI")]
        NEPOVOLENYDATUMPLATNOSTI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY DATUM ZANIKU")]
        NEPOVOLENYDATUMZANIKU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY DATUM")]
        NEPOVOLENYDATUM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENA VERZE")]
        NEPOVOLENAVERZE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENA CINNOSTNI ROLE")]
        NEPOVOLENACINNOSTNIROLE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY TYP VAZBY K CINNOSTI PRO TYP SLUZBY")]
        NEPOVOLENYTYPVAZBYKCINNOSTIPROTYPSLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY TYP OPRAVNENI")]
        NEPOVOLENYTYPOPRAVNENI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY TYP PRAVNIHO PREDPISU")]
        NEPOVOLENYTYPPRAVNIHOPREDPISU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENA DATOVA SCHRANKA")]
        NEPOVOLENADATOVASCHRANKA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY TYP CINNOSTI")]
        NEPOVOLENYTYPCINNOSTI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY TYP OPERACE")]
        NEPOVOLENYTYPOPERACE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY ZPOCHYBNENY CLEN")]
        NEPOVOLENYZPOCHYBNENYCLEN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENA KOMBINACE PARAMETRU")]
        NEPOVOLENAKOMBINACEPARAMETRU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY IDENTIFIKATOR UKONU")]
        NEPOVOLENYIDENTIFIKATORUKONU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY_IDENTIFIKATOR_ SLUZBYVS")]
        NEPOVOLENY_IDENTIFIKATOR_SLUZBYVS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVYPLNENA DATOVA SCHRANKA")]
        NEVYPLNENADATOVASCHRANKA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UKONCENA PLATNOST AGENDY")]
        UKONCENAPLATNOSTAGENDY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PRAZDNY SEZNAM")]
        PRAZDNYSEZNAM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA AIFO")]
        CHYBAMAPAAIFO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA SEZNAM ADRES")]
        CHYBASEZNAMADRES,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA SEZNAM PRVKU")]
        CHYBASEZNAMPRVKU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA SEZNAM ICO")]
        CHYBASEZNAMICO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ROZHODNUTI NEEXISTUJE")]
        ROZHODNUTINEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PUSOBNOST NEEXISTUJE")]
        PUSOBNOSTNEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SLUZBA NEEXISTUJE NEBO NENI PLATNA")]
        SLUZBANEEXISTUJENEBONENIPLATNA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PROCESNI MODEL NEEXISTUJE NEBO NENI PLATNY")]
        PROCESNIMODELNEEXISTUJENEBONENIPLATNY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PRAVNI PREDPIS NEEXISTUJE NEBO NENI PLATNY")]
        PRAVNIPREDPISNEEXISTUJENEBONENIPLATNY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("USTANOVENI NEEXISTUJE")]
        USTANOVENINEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VYUZITI NEEXISTUJE")]
        VYUZITINEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENTITA NEEXISTUJE")]
        ENTITANEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VAZBA SLUZBA CINNOST AGENDY NEEXISTUJE")]
        VAZBASLUZBACINNOSTAGENDYNEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VAZBA TYP OVM OVM NEEXISTUJE")]
        VAZBATYPOVMOVMNEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VAZBA AGENDA AIS NEEXISTUJE")]
        VAZBAAGENDAAISNEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU SLA")]
        DUPLICITANAZVUSLA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU AGENDY")]
        DUPLICITAKODUAGENDY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA PUSOBNOSTI")]
        DUPLICITAPUSOBNOSTI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA SLUZBY")]
        DUPLICITASLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA ROZHODNUTI")]
        DUPLICITAROZHODNUTI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA PROCESNIHO MODELU")]
        DUPLICITAPROCESNIHOMODELU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA PRAVNIHO PREDPISU")]
        DUPLICITAPRAVNIHOPREDPISU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA VAZBY SLUZBA CINNOST AGENDY")]
        DUPLICITAVAZBYSLUZBACINNOSTAGENDY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU REZIMU SLUZBY")]
        DUPLICITANAZVUREZIMUSLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU KATEGORIE SLUZBY")]
        DUPLICITANAZVUKATEGORIESLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU TYPU SLUZBY")]
        DUPLICITANAZVUTYPUSLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU INICIALIZACE SLUZBY")]
        DUPLICITANAZVUINICIALIZACESLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU OPERACE SLUZBY")]
        DUPLICITANAZVUOPERACESLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU MNOZINY SLUZBY")]
        DUPLICITANAZVUMNOZINYSLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU TYPU ODPOVEDI")]
        DUPLICITANAZVUTYPUODPOVEDI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU UDAJE AIS")]
        DUPLICITANAZVUUDAJEAIS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU TYPU OVM")]
        DUPLICITANAZVUTYPUOVM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU TYPU CINNOSTI")]
        DUPLICITANAZVUTYPUCINNOSTI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NAZVU METRIKY")]
        DUPLICITANAZVUMETRIKY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU IS")]
        DUPLICITAKODUIS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU OVM")]
        DUPLICITAKODUOVM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU SPUU")]
        DUPLICITAKODUSPUU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA VAZBY TYP OVM OVM")]
        DUPLICITAVAZBYTYPOVMOVM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU OBJEKTU")]
        DUPLICITAKODUOBJEKTU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU UDAJE")]
        DUPLICITAKODUUDAJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU CINNOSTI")]
        DUPLICITAKODUCINNOSTI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU AIS")]
        DUPLICITAKODUAIS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU KATEGORIE OVM")]
        DUPLICITAKODUKATEGORIEOVM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU KATEGORIE SPUU")]
        DUPLICITAKODUKATEGORIESPUU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA KODU UKONU")]
        DUPLICITAKODUUKONU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA DATOVE SCHRANKY")]
        DUPLICITADATOVESCHRANKY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA VAZBY SLA")]
        CHYBAVAZBYSLA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBI CINNOST")]
        CHYBICINNOST,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBI OPRAVNENY SUBJEKT")]
        CHYBIOPRAVNENYSUBJEKT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBI USTANOVENI PRAVNIHO PREDPISU")]
        CHYBIUSTANOVENIPRAVNIHOPREDPISU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBNA STRUKTURA USTANOVENI")]
        CHYBNASTRUKTURAUSTANOVENI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ZPOCHYBNENA AGENDA")]
        ZPOCHYBNENAAGENDA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREKROCEN POCET")]
        PREKROCENPOCET,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA OPRAVNENI")]
        CHYBAOPRAVNENI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ZAZNAM NENALEZEN")]
        ZAZNAMNENALEZEN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPUU NEMA SLUZBY")]
        SPUUNEMASLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPUU NEMA PREVEDENI")]
        SPUUNEMAPREVEDENI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AIS NEEXISTUJE")]
        AISNEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI AGENDA")]
        NEVALIDNIAGENDA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ros:schemas:RosTypy:v2")]
    public enum VysledekSubKodRosType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA ROZSAHU")]
        CHYBAROZSAHU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENA ZMENA PRAVNI FORMY")]
        NEPOVOLENAZMENAPRAVNIFORMY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREKROCEN POCET")]
        PREKROCENPOCET,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA SEZNAMU")]
        CHYBASEZNAMU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA AIFO")]
        CHYBAMAPAAIFO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA MAPA ADRES")]
        CHYBAMAPAADRES,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEIDENTIFIKOVANA ZADNA ZMENA")]
        NEIDENTIFIKOVANAZADNAZMENA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEREGISTROVANO NA OVM")]
        NEREGISTROVANONAOVM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICO CHYBA MODULO")]
        ICOCHYBAMODULO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICO NEEXISTUJE")]
        ICONEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PREKROCEN INTERNI PARAMETR")]
        PREKROCENINTERNIPARAMETR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICO JIZ ZAPSANO")]
        ICOJIZZAPSANO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICO PRIDELENO")]
        ICOPRIDELENO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICO HROMADNE PRIDELENO")]
        ICOHROMADNEPRIDELENO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICO NEPRIDELENO")]
        ICONEPRIDELENO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ZAPSANO VICE OSOB")]
        ZAPSANOVICEOSOB,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICP CHYBA MODULO")]
        ICPCHYBAMODULO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICP NEEXISTUJE")]
        ICPNEEXISTUJE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICP JIZ ZAPSANO")]
        ICPJIZZAPSANO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICP PRIDELENO")]
        ICPPRIDELENO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA VAZBY ICO ICP")]
        CHYBAVAZBYICOICP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA ICP")]
        DUPLICITAICP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVYHOVUJE ZAZNAM OSOBY")]
        NEVYHOVUJEZAZNAMOSOBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PRAZDNY SEZNAM")]
        PRAZDNYSEZNAM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OBECNA CHYBA SLUZBY")]
        OBECNACHYBASLUZBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBNY STAV ZADOSTI ")]
        CHYBNYSTAVZADOSTI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OPAKOVANE ZPRACOVANI")]
        OPAKOVANEZPRACOVANI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NESHODA REZERVACE ICO")]
        NESHODAREZERVACEICO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NESHODA REZERVACE ICP")]
        NESHODAREZERVACEICP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA OPRAVNENI")]
        CHYBAOPRAVNENI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA STATUTARA")]
        CHYBASTATUTARA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA LIKVIDATORA")]
        CHYBALIKVIDATORA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA NUCENEHO SPRAVCE")]
        CHYBANUCENEHOSPRAVCE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA OPATROVNIKA PO")]
        CHYBAOPATROVNIKAPO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA INSOLVENCNIHO SPRAVCE")]
        CHYBAINSOLVENCNIHOSPRAVCE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA ZASTUPCE PO STATUTARA")]
        CHYBAZASTUPCEPOSTATUTARA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBA KONTAKTNICH UDAJU")]
        CHYBAKONTAKTNICHUDAJU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA STATUTARA")]
        DUPLICITASTATUTARA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA NUCENEHO SPRAVCE")]
        DUPLICITANUCENEHOSPRAVCE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA LIKVIDATORA")]
        DUPLICITALIKVIDATORA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA OPATROVNIKA PO")]
        DUPLICITAOPATROVNIKAPO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA ZASTUPCE PO STATUTARA")]
        DUPLICITAZASTUPCEPOSTATUTARA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITA INSOLVENCNIHO SPRAVCE")]
        DUPLICITAINSOLVENCNIHOSPRAVCE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEEXISTUJE OSOBA STATUTARA")]
        NEEXISTUJEOSOBASTATUTARA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEEXISTUJE OSOBA LIKVIDATORA")]
        NEEXISTUJEOSOBALIKVIDATORA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEEXISTUJE OSOBA OPATROVNIKA PO")]
        NEEXISTUJEOSOBAOPATROVNIKAPO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEEXISTUJE OSOBA NUCENEHO SPRAVCE")]
        NEEXISTUJEOSOBANUCENEHOSPRAVCE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEEXISTUJE OSOBA INSOLVENCNIHO SPRAVCE")]
        NEEXISTUJEOSOBAINSOLVENCNIHOSPRAVCE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OSOBA JE STATUTAR")]
        OSOBAJESTATUTAR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OSOBA SOBE STATUTAREM")]
        OSOBASOBESTATUTAREM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OSOBA SOBE NUCENYM SPRAVCEM")]
        OSOBASOBENUCENYMSPRAVCEM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OSOBA SOBE LIKVIDATOREM")]
        OSOBASOBELIKVIDATOREM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OSOBA SOBE OPATROVNIKEM PO")]
        OSOBASOBEOPATROVNIKEMPO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OSOBA SOBE INSOLVENCNIM SPRAVCEM")]
        OSOBASOBEINSOLVENCNIMSPRAVCEM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD PRAVNI FORMY")]
        NEPOVOLENYKODPRAVNIFORMY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD AGENDY")]
        NEPOVOLENYKODAGENDY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD OVM")]
        NEPOVOLENYKODOVM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY KOD PRAVNIHO STAVU")]
        NEPOVOLENYKODPRAVNIHOSTAVU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICO VYCERPANO")]
        ICOVYCERPANO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ICP VYCERPANO")]
        ICPVYCERPANO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENA ZMENA AIFO")]
        NEPOVOLENAZMENAAIFO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI DATA")]
        NEVALIDNIDATA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEVALIDNI ZADOST")]
        NEVALIDNIZADOST,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NESHODA ID ZMENY")]
        NESHODAIDZMENY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DUPLICITNI DS")]
        DUPLICITNIDS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEEXISTUJICI DS")]
        NEEXISTUJICIDS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY TYP DS")]
        NEPOVOLENYTYPDS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEEXISTUJE EDITOR")]
        NEEXISTUJEEDITOR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SEZNAM VYCERPAN")]
        SEZNAMVYCERPAN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NENI VYUZITI")]
        NENIVYUZITI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ZMENA OBDOBI")]
        ZMENAOBDOBI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VYDEJ NENALEZEN")]
        VYDEJNENALEZEN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ZMENA NEPROVEDENA")]
        ZMENANEPROVEDENA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENE ZNEPRISTUPNENI")]
        NEPOVOLENEZNEPRISTUPNENI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEEXISTUJE ANGAZOVANA OSOBA V ROS")]
        NEEXISTUJEANGAZOVANAOSOBAVROS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OSOBA SOBE ANGAZOVANOU OSOBOU")]
        OSOBASOBEANGAZOVANOUOSOBOU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NEPOVOLENY ATRIBUT PRO TYP OSOBY")]
        NEPOVOLENYATRIBUTPROTYPOSOBY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBI FO V SEZNAM UDAJU")]
        CHYBIFOVSEZNAMUDAJU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBI ANGAZMA V SEZNAM UDAJU")]
        CHYBIANGAZMAVSEZNAMUDAJU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHYBI PROVOZOVNY V SEZNAM UDAJU")]
        CHYBIPROVOZOVNYVSEZNAMUDAJU,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisse:schemas:AisSeTypy:v1")]
    public enum VysledekSubKodSEType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SPECIFIKACE V POPISU")]
        SPECIFIKACEVPOPISU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UDAJ NEVYDAN")]
        UDAJNEVYDAN,
    }
}
