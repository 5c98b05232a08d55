namespace Telvovio.Pap.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonTypes:v100")]
    public enum MSStavZpristupneniVZ
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("Čeká na potvrzení")]
        Čekánapotvrzení,
        
        Potvrzeno,
        
        Zrušeno,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100", IncludeInSchema=false)]
    public enum ItemChoiceType5 {
        
        Oduverejnit,
        
        Uverejnit,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100", IncludeInSchema=false)]
    public enum ItemChoiceType6 {
        
        Oduverejnit,
        
        Uverejnit,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100", IncludeInSchema=false)]
    public enum ItemChoiceType4 {
        
        Oduverejnit,
        
        Uverejnit,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
        OduvodneniJine,
        
        OduvodneniMimoZZVZ,
        
        OduvodneniParagraf,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        OduvodneniJine,
        
        OduvodneniMimoZZVZ,
        
        OduvodneniParagraf,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public enum KriteriaHodnoceniType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Kvalita a pevná cena")]
        Kvalitaapevnácena,
        
        [System.Xml.Serialization.XmlEnumAttribute("Nejnižší nabídková cena")]
        Nejnižšínabídkovácena,
        
        [System.Xml.Serialization.XmlEnumAttribute("Nejnižší náklady životního cyklu")]
        Nejnižšínákladyživotníhocyklu,
        
        [System.Xml.Serialization.XmlEnumAttribute("Poměr nabídkové ceny a kvality")]
        Poměrnabídkovécenyakvality,
        
        [System.Xml.Serialization.XmlEnumAttribute("Poměr nákladů životního cyklu a kvality")]
        Poměrnákladůživotníhocykluakvality,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        CenaVeSpecifickemFormutu,
        
        CiselneVyjadritelne,
        
        Jednotka,
        
        Mena,
        
        PredmetemEAukce,
        
        SubKriterium,
        
        Typ,
        
        VkladanoDoNabFormulare,

        ZpusobHodnocenCeny,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        Oduverejnit,
        
        Uverejnit,
        
        NeobsahujePlneniPodleSmlouvy,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100", IncludeInSchema=false)]
    public enum ItemChoiceType3 {
        
        Oduverejnit,
        
        Uverejnit,
        
        NeobsahujePrevyseniOdpovidajiSelektivnimKriteriim,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        Aspekt,
        
        CenaVeSpecifickemFormutu,
        
        CiselneVyjadritelne,
        
        Jednotka,
        
        Mena,
        
        PredmetemEAukce,
        
        Typ,
        
        VkladanoDoNabFormulare,

        ZpusobHodnocenCeny,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        Oduverejnit,
        
        Uverejnit,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ImportujProfil:v100", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        Oduverejnit,
        
        Uverejnit,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejKomunikaciZP:v100", IncludeInSchema=false)]
    public enum Item1ChoiceType {
        
        DatumPrijetiZpravy,
        
        DatumVytvoreniZpravy,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:OdesliKomunikaci:v100", IncludeInSchema=false)]
    public enum Item1ChoiceType1 {
        
        Oduverejnit,
        
        Uverejnit,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public enum MetodaHodnoceniType {
        
        Automatická,
        
        Poloautomatická,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodaniOdpoved:v100", IncludeInSchema=false)]
    public enum ItemsChoiceType4 {
        
        CenaVeSpecifickemFormutu,
        
        CiselneVyjadritelne,
        
        Jednotka,
        
        Mena,
        
        SubKriterium,
        
        Typ,
        
        VkladanoDoNabFormulare,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejSeznamPodaniOdpoved:v100", IncludeInSchema=false)]
    public enum ItemsChoiceType5 {
        
        EaukcePoHodnoceni,
        
        KriteriaHodnoceni,
        
        Kriterium,
        
        MetodaHodnoceni,
        
        PolozkaNabidky,
        
        SamostatneOteviraniNabCeny,
        
        VzorecProHodnoceni,
        
        WebovyFormular,
        
        ZadavaciPostupCast,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejDruhyZadavacihoRizeni:v100", IncludeInSchema=false)]
    public enum ItemsChoiceType6 {
        
        DruhVZ,
        
        EvidencniCisloRS,
        
        IntID,
        
        NaZakladeRS,
        
        ObecnaVyjimka,
        
        PostupZadavatele,
        
        PredmetSocSluzby,
        
        PredmetZeSpecialnimSeznamuZbozi,
        
        PredpokladanaHodnota,
        
        SystemoveCislo,
        
        TypVZ,
        
        VysledekZP,
        
        ZadavanaVDNS,
        
        ZakazkaVOblastiObranyABezpecnosti,
        
        ZavedeniDNS,
        
        ZvlastniVyjimka,
    }

    public enum OwnProcurementCategoryCode {
        _2001 = 2001,
        _2002 = 2002,
        _2003 = 2003,
        _2004 = 2004,
        _2005 = 2005,
        _2006 = 2006,
        _2010 = 2010,
        _2020 = 2020,
        _2022 = 2022,
        _2023 = 2023,
        _2024 = 2024,
        _2026 = 2026,
        _2027 = 2027,
        _2028 = 2028,
        _2029 = 2029,
        _2030 = 2030,
        _2032 = 2032,
        _2034 = 2034,
        _2036 = 2036,
        _2038 = 2038,
        _2040 = 2040,
        _2041 = 2041,
        _2042 = 2042,
        _2043 = 2043,
        _2044 = 2044,
        _2045 = 2045,
        _2048 = 2048,
        _2049 = 2049,
        _2050 = 2050,
        _2101 = 2101,
        _2102 = 2102,
        _2103 = 2103,
        _2104 = 2104,
        _2105 = 2105,
        _2106 = 2106,
        _2107 = 2107,
        _2111 = 2111,
        _2113 = 2113,
        _2115 = 2115,
        _2117 = 2117,
        _2119 = 2119,
        _2120 = 2120,
        _2121 = 2121,
        _2123 = 2123,
        _2125 = 2125,
        _2127 = 2127,
        _2129 = 2129,
        _2131 = 2131,
        _2135 = 2135,
        _2137 = 2137,
        _2139 = 2139,
        _2149 = 2149,
        _2401 = 2401,
        _2402 = 2402,
        _2403 = 2403,
        _2404 = 2404,
        _2405 = 2405,
        _2406 = 2406,
        _2407 = 2407,
        _2411 = 2411,
        _2412 = 2412,
        _2413 = 2413,
        _2414 = 2414,
        _2415 = 2415,
        _2417 = 2417,
        _2419 = 2419,
        _2420 = 2420,
        _2421 = 2421,
        _2423 = 2423,
        _2425 = 2425,
        _2426 = 2426,
        _2427 = 2427,
        _2429 = 2429,
        _2430 = 2430,
        _2431 = 2431,
        _2433 = 2433,
        _2435 = 2435,
        _2437 = 2437,
        _2439 = 2439,
        _2449 = 2449,
        _2441 = 2441,
        _2442 = 2442,
        _2443 = 2443,
        _2444 = 2444,
        _2445 = 2445,
        _2416 = 2416,
        _2428 = 2428,
        _2438 = 2438,
        _2440 = 2440,
        _2448 = 2448,
        _2408 = 2408,
        _2422 = 2422,
        _2424 = 2424,
        _2432 = 2432,
        _2434 = 2434,
        _2409 = 2409,
        _2436 = 2436,
        _2446 = 2446,
        _2601 = 2601,
        _2602 = 2602,
        _2603 = 2603,
        _2604 = 2604,
        _2605 = 2605,
        _2606 = 2606,
        _2607 = 2607,
        _2608 = 2608,
        _2609 = 2609,
        _2611 = 2611,
        _2612 = 2612,
        _2613 = 2613,
        _2614 = 2614,
        _2615 = 2615,
        _2616 = 2616,
        _2617 = 2617,
        _2619 = 2619,
        _2620 = 2620,
        _2621 = 2621,
        _2622 = 2622,
        _2623 = 2623,
        _2624 = 2624,
        _2625 = 2625,
        _2626 = 2626,
        _2627 = 2627,
        _2628 = 2628,
        _2629 = 2629,
        _2630 = 2630,
        _2631 = 2631,
        _2632 = 2632,
        _2633 = 2633,
        _2634 = 2634,
        _2635 = 2635,
        _2636 = 2636,
        _2637 = 2637,
        _2638 = 2638,
        _2639 = 2639,
        _2640 = 2640,
        _2641 = 2641,
        _2642 = 2642,
        _2643 = 2643,
        _2644 = 2644,
        _2645 = 2645,
        _2646 = 2646,
        _2648 = 2648,
        _2649 = 2649,
        _2610 = 2610,
        _2618 = 2618,
        _2647 = 2647,
        _2650 = 2650,
        _2651 = 2651,
        _2652 = 2652,
    }
    public enum OwnDtCategoryCode {
        _2061 = 2061,
        _2063 = 2063,
        _2065 = 2065,
        _2071 = 2071,
        _2073 = 2073,
        _2081 = 2081,
        _2083 = 2083,
        _2091 = 2091,
        _2093 = 2093,
        _2085 = 2085,
        _2087 = 2087,
    }
    public enum OwnPoCategoryCode {
        _2201 = 2201,
        _2202 = 2202,
        _2203 = 2203,
        _2204 = 2204,
        _2205 = 2205,
        _2212 = 2212,
        _2222 = 2222,
        _2225 = 2225,
        _2231 = 2231,
        _2238 = 2238,
        _2239 = 2239,
        _2246 = 2246,
        _2248 = 2248,
        _2249 = 2249,
    }
}
