/*
 * Fills the GEkocmenEnum currency list with fixed GEkocmenDto entries, one per named static
 * member. Each entry carries a numeric mena key, texts, alphabetic and numeric codes, an aktivita
 * state from GGincaktEnum, a ChangeDate, a zmenu_prov value, a ComparisonRate and the priz_ehp
 * flag. The first block uses multiples of ten from 0 to 430, plus 520, and the rest run from 30000
 * to 30160. All of these fit the GInt16 range the GEnum base is parameterised with. Several
 * currencies, such as KWD and PLN, appear in more than one entry with different aktivita, so a
 * lookup by alphabetic code can meet several entries.
 */
using Telvovio.General;
using System;

namespace Telvovio.Ginis.DbModel {

  public partial class GEkocmenEnum : GEnum<GEkocmenEnum, GInt16, GEkocmenEnum.Enum> {

    /// <summary>
    /// A static constructor runs once, before the type is first used, so every entry exists before
    /// any lookup. An entry that leaves out a property keeps the GEkocmenDto default for it.
    /// Examples are the nnn codes from 30000 on and in Men_kwd and Men_kwd2, SymbolCode from 30000
    /// on, and mena_sis_aa in Men_sar and Men_aed. mena_sis_aa holds both an empty string and a
    /// single space across entries, so comparisons should not assume either. In most entries
    /// LedgerCode equals mena, and the mena_sis_ codes repeat the mena_iso4217_ ones.
    /// </summary>
    static GEkocmenEnum() {
      //----------------------
      GEkocmenEnum.MEN_CES = new GEkocmenDto() {
        mena = 0,                          //----- 0
        mena_txt = "ČR",
        mena_zkr = "CZK",
        LedgerCode = 0,
        SymbolCode = "MEN_CES",
        mena_sis_aa = "",
        mena_sis_aaa = "CZK",
        mena_sis_nnn = 203,
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633335327250000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "CZK",
        mena_iso4217_nnn = 203,
      };
      //----------------------
      GEkocmenEnum.MEN_AUS = new GEkocmenDto() {
        mena = 10,
        mena_txt = "Austrálie",
        mena_zkr = "AUD",
        LedgerCode = 10,
        SymbolCode = "MEN_AUS",
        mena_sis_aa = "",
        mena_sis_aaa = "AUD",
        mena_sis_nnn = 36,
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 634249947300000000 ),
        zmenu_prov = "DEMOSZ00BMT6",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "AUD",
        mena_iso4217_nnn = 36,
      };
      //---------------------------
      GEkocmenEnum.MEN_BEL = new GEkocmenDto() {
        mena = 20,                           //----- 20
        mena_txt = "Belgie",
        mena_zkr = "BEF",
        LedgerCode = 20,
        SymbolCode = "MEN_BEL",
        mena_sis_aa = " ",
        mena_sis_aaa = "BEF",
        mena_sis_nnn = 56,                   //     56
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BEF",
        mena_iso4217_nnn = 56,
      };
      //---------------------------
      GEkocmenEnum.MEN_BRI = new GEkocmenDto() {
        mena = 30,                                  //----- 30
        mena_txt = "Británie",
        mena_zkr = "GBP",
        LedgerCode = 30,
        SymbolCode = "MEN_BRI",
        mena_sis_aa = " ",
        mena_sis_aaa = "GBP",
        mena_sis_nnn = 826,                         //     826
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "GBP",
        mena_iso4217_nnn = 826,
      };
      //---------------------------
      GEkocmenEnum.MEN_DAN = new GEkocmenDto() {
        mena = 40,                                  //----- 40
        mena_txt = "Dánsko",
        mena_zkr = "DKK",
        LedgerCode = 40,
        SymbolCode = "MEN_DAN",
        mena_sis_aa = " ",
        mena_sis_aaa = "DKK",
        mena_sis_nnn = 208,                         //     208
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "DKK",
        mena_iso4217_nnn = 208,
      };
      //---------------------------
      GEkocmenEnum.MEN_FIN = new GEkocmenDto() {
        mena = 50,                                  //----- 50
        mena_txt = "Finsko",
        mena_zkr = "FIN",
        LedgerCode = 50,
        SymbolCode = "MEN_FIN",
        mena_sis_aa = "",
        mena_sis_aaa = "FIN",
        mena_sis_nnn = 246,                         //     246
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 634284423810000000 ),
        zmenu_prov = "DEMOSZ00BMT6",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "FIN",
        mena_iso4217_nnn = 246,
      };
      //---------------------------
      GEkocmenEnum.MEN_FRA = new GEkocmenDto() {
        mena = 60,                                  //----- 60
        mena_txt = "Francie",
        mena_zkr = "FRF",
        LedgerCode = 60,
        SymbolCode = "MEN_FRA",
        mena_sis_aa = "",
        mena_sis_aaa = "FRF",
        mena_sis_nnn = 250,                         //     250
        aktivita = GGincaktEnum.Inactive,
        ChangeDate = new DateTime( 634249948480000000 ),
        zmenu_prov = "DEMOSZ00BMT6",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "FRF",
        mena_iso4217_nnn = 250,
      };
      //---------------------------
      GEkocmenEnum.MEN_IRSP = new GEkocmenDto() {
        mena = 70,                                  //----- 70
        mena_txt = "Irsko",
        mena_zkr = "IEP",
        LedgerCode = 70,
        SymbolCode = "MEN_IRSP",
        mena_sis_aa = " ",
        mena_sis_aaa = "IEP",
        mena_sis_nnn = 372,                         //     372
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "IEP",
        mena_iso4217_nnn = 372,
      };
      //---------------------------
      GEkocmenEnum.MEN_ITA = new GEkocmenDto() {
        mena = 80,                                  //----- 80
        mena_txt = "Itálie",
        mena_zkr = "ITL",
        LedgerCode = 80,
        SymbolCode = "MEN_ITA",
        mena_sis_aa = " ",
        mena_sis_aaa = "ITL",
        mena_sis_nnn = 380,                         //     380
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ITL",
        mena_iso4217_nnn = 380,
      };
      //---------------------------
      GEkocmenEnum.MEN_JAP = new GEkocmenDto() {
        mena = 90,                                  //----- 90
        mena_txt = "Japonsko",
        mena_zkr = "JPY",
        LedgerCode = 90,
        SymbolCode = "MEN_JAP",
        mena_sis_aa = " ",
        mena_sis_aaa = "JPY",
        mena_sis_nnn = 392,                         //     392
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "JPY",
        mena_iso4217_nnn = 392,
      };
      //---------------------------
      GEkocmenEnum.MEN_KAN = new GEkocmenDto() {
        mena = 100,                                 //----- 100
        mena_txt = "Kanada",
        mena_zkr = "CAD",
        LedgerCode = 100,
        SymbolCode = "MEN_KAN",
        mena_sis_aa = "",
        mena_sis_aaa = "CAD",
        mena_sis_nnn = 124,                         //     124
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 634284421270000000 ),
        zmenu_prov = "DEMOSZ00BMT6",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "CAD",
        mena_iso4217_nnn = 124,
      };
      //---------------------------
      GEkocmenEnum.MEN_LUC = new GEkocmenDto() {
        mena = 110,                                 //----- 110
        mena_txt = "Lucembursko",
        mena_zkr = "LUF",
        LedgerCode = 110,
        SymbolCode = "MEN_LUC",
        mena_sis_aa = "",
        mena_sis_aaa = "LUF",
        mena_sis_nnn = 442,                         //     442
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 634255008520000000 ),
        zmenu_prov = "DEMOSZ00BMT6",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "LUF",
        mena_iso4217_nnn = 442,
      };
      //---------------------------
      GEkocmenEnum.MEN_NIZ = new GEkocmenDto() {
        mena = 120,                                 //----- 120
        mena_txt = "Nizozemsko",
        mena_zkr = "NLG",
        LedgerCode = 120,
        SymbolCode = "MEN_NIZ",
        mena_sis_aa = " ",
        mena_sis_aaa = "NLG",
        mena_sis_nnn = 528,                         //     528
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "NLG",
        mena_iso4217_nnn = 528,
      };
      //---------------------------
      GEkocmenEnum.MEN_NOR = new GEkocmenDto() {
        mena = 130,                                 //----- 130
        mena_txt = "Norsko",
        mena_zkr = "NOK",
        LedgerCode = 130,
        SymbolCode = "MEN_NOR",
        mena_sis_aa = " ",
        mena_sis_aaa = "NOK",
        mena_sis_nnn = 578,                         //     578
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "NOK",
        mena_iso4217_nnn = 578,
      };
      //---------------------------
      GEkocmenEnum.MEN_ZEL = new GEkocmenDto() {
        mena = 140,                                 //----- 140
        mena_txt = "Nový Zéland",
        mena_zkr = "NZD",
        LedgerCode = 140,
        SymbolCode = "MEN_ZEL",
        mena_sis_aa = " ",
        mena_sis_aaa = "NZD",
        mena_sis_nnn = 554,                         //     554
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "NZD",
        mena_iso4217_nnn = 554,
      };
      //---------------------------
      GEkocmenEnum.MEN_POR = new GEkocmenDto() {
        mena = 150,                                 //----- 150
        mena_txt = "Portugalsko",
        mena_zkr = "PTE",
        LedgerCode = 150,
        SymbolCode = "MEN_POR",
        mena_sis_aa = " ",
        mena_sis_aaa = "PTE",
        mena_sis_nnn = 620,                         //     620
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "PTE",
        mena_iso4217_nnn = 620,
      };
      //---------------------------
      GEkocmenEnum.MEN_RAK = new GEkocmenDto() {
        mena = 160,                                 //----- 160
        mena_txt = "Rakousko",
        mena_zkr = "ATS",
        LedgerCode = 160,
        SymbolCode = "MEN_RAK",
        mena_sis_aa = " ",
        mena_sis_aaa = "ATS",
        mena_sis_nnn = 40,                          //      40
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ATS",
        mena_iso4217_nnn = 40,
      };
      //---------------------------
      GEkocmenEnum.MEN_REC = new GEkocmenDto() {
        mena = 170,                                 //----- 170
        mena_txt = "Řecko",
        mena_zkr = "GRD",
        LedgerCode = 170,
        SymbolCode = "MEN_REC",
        mena_sis_aa = " ",
        mena_sis_aaa = "GRD",
        mena_sis_nnn = 300,                         //     300
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "GRD",
        mena_iso4217_nnn = 300,
      };
      //---------------------------
      GEkocmenEnum.MEN_SLO = new GEkocmenDto() {
        mena = 180,                                 //----- 180
        mena_txt = "Slovensko",
        mena_zkr = "SKK",
        LedgerCode = 180,
        SymbolCode = "MEN_SLO",
        mena_sis_aa = " ",
        mena_sis_aaa = "SKK",
        mena_sis_nnn = 703,                         //     703
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SKK",
        mena_iso4217_nnn = 703,
      };
      //---------------------------
      GEkocmenEnum.MEN_NEM = new GEkocmenDto() {
        mena = 190,                                 //----- 190
        mena_txt = "SRN",
        mena_zkr = "DEM",
        LedgerCode = 190,
        SymbolCode = "MEN_NEM",
        mena_sis_aa = " ",
        mena_sis_aaa = "DEM",
        mena_sis_nnn = 280,                         //     280
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "DEM",
        mena_iso4217_nnn = 280,
      };
      //---------------------------
      GEkocmenEnum.MEN_SPA = new GEkocmenDto() {
        mena = 200,                                 //----- 200
        mena_txt = "Španělsko",
        mena_zkr = "ESP",
        LedgerCode = 200,
        SymbolCode = "MEN_SPA",
        mena_sis_aa = " ",
        mena_sis_aaa = "ESP",
        mena_sis_nnn = 724,                         //     724
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ESP",
        mena_iso4217_nnn = 724,
      };
      //---------------------------
      GEkocmenEnum.MEN_SVE = new GEkocmenDto() {
        mena = 210,                                 //----- 210
        mena_txt = "Švédsko",
        mena_zkr = "SEK",
        LedgerCode = 210,
        SymbolCode = "MEN_SVE",
        mena_sis_aa = " ",
        mena_sis_aaa = "SEK",
        mena_sis_nnn = 752,                         //     752
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "SEK",
        mena_iso4217_nnn = 752,
      };
      //---------------------------
      GEkocmenEnum.MEN_SVY = new GEkocmenDto() {
        mena = 220,                                 //----- 220
        mena_txt = "Švýcarsko",
        mena_zkr = "CHF",
        LedgerCode = 220,
        SymbolCode = "MEN_SVY",
        mena_sis_aa = " ",
        mena_sis_aaa = "CHF",
        mena_sis_nnn = 756,                         //     756
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "CHF",
        mena_iso4217_nnn = 756,
      };
      //---------------------------
      GEkocmenEnum.MEN_USA = new GEkocmenDto() {
        mena = 230,                                 //----- 230
        mena_txt = "USA",
        mena_zkr = "USD",
        LedgerCode = 230,
        SymbolCode = "MEN_USA",
        mena_sis_aa = "",
        mena_sis_aaa = "USD",
        mena_sis_nnn = 840,                         //     840
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 636040163560000000 ),
        zmenu_prov = "DEMOSZ00E5H2",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "USD",
        mena_iso4217_nnn = 840,
      };
      //---------------------------
      GEkocmenEnum.Men_huf = new GEkocmenDto() {
        mena = 240,                                 //----- 240
        mena_txt = "Maďarský forint",
        mena_zkr = "HUF",
        LedgerCode = 240,
        SymbolCode = "men_huf",
        mena_sis_aa = " ",
        mena_sis_aaa = "HUF",
        mena_sis_nnn = 348,                         //     348
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "HUF",
        mena_iso4217_nnn = 348,
      };
      //---------------------------
      GEkocmenEnum.Men_eur = new GEkocmenDto() {
        mena = 250,                                 //----- 250
        mena_txt = "EMU",
        mena_zkr = "EUR",
        LedgerCode = 250,
        SymbolCode = "men_eur",
        mena_sis_aa = " ",
        mena_sis_aaa = "EUR",
        mena_sis_nnn = 956,                         //     956
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "EUR",
        mena_iso4217_nnn = 956,
      };
      //---------------------------
      GEkocmenEnum.Men_hrk = new GEkocmenDto() {
        mena = 260,                                 //----- 260
        mena_txt = "Chorvatsko",
        mena_zkr = "HRK",
        LedgerCode = 260,
        SymbolCode = "men_hrk",
        mena_sis_aa = " ",
        mena_sis_aaa = "HRK",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "HRK",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_pln = new GEkocmenDto() {
        mena = 270,                                 //----- 270
        mena_txt = "Polsko",
        mena_zkr = "PLN",
        LedgerCode = 270,
        SymbolCode = "men_pln",
        mena_sis_aa = "",
        mena_sis_aaa = "PLN",
        mena_sis_nnn = 616,                         //     616
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635066450600000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "PLN",
        mena_iso4217_nnn = 616,
      };
      //---------------------------
      GEkocmenEnum.Men_sit = new GEkocmenDto() {
        mena = 280,                                 //----- 280
        mena_txt = "Slovinsko",
        mena_zkr = "SIT",
        LedgerCode = 280,
        SymbolCode = "men_sit",
        mena_sis_aa = " ",
        mena_sis_aaa = "SIT",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 630939846520000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SIT",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.MEN_ISR = new GEkocmenDto() {
        mena = 290,                                 //----- 290
        mena_txt = "Izrael",
        mena_zkr = "ILS",
        LedgerCode = 290,
        SymbolCode = "MEN_ISR",
        mena_sis_aa = " ",
        mena_sis_aaa = "ILS",
        mena_sis_nnn = 376,                         //     376
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631376998660000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ILS",
        mena_iso4217_nnn = 376 ,
      };
      //---------------------------
      GEkocmenEnum.Men_dzd = new GEkocmenDto() {
        mena = 300,                                 //----- 300
        mena_txt = "Alžír",
        mena_zkr = "DZD",
        LedgerCode = 300,
        SymbolCode = "men_dzd",
        mena_sis_aa = " ",
        mena_sis_aaa = "DZD",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631544641110000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "DZD",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_hkd = new GEkocmenDto() {
        mena = 310,                                 //----- 310
        mena_txt = "Hongkong",
        mena_zkr = "HKD",
        LedgerCode = 310,
        SymbolCode = "men_hkd",
        mena_sis_aa = " ",
        mena_sis_aaa = "HKD",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631544641110000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "HKD",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_inr = new GEkocmenDto() {
        mena = 320,                                 //----- 320
        mena_txt = "Indie",
        mena_zkr = "INR",
        LedgerCode = 320,
        SymbolCode = "men_inr",
        mena_sis_aa = " ",
        mena_sis_aaa = "INR",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631544641120000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "INR",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_krw = new GEkocmenDto() {
        mena = 330,                                 //----- 330
        mena_txt = "Jižní Korea",
        mena_zkr = "KRW",
        LedgerCode = 330,
        SymbolCode = "men_krw",
        mena_sis_aa = " ",
        mena_sis_aaa = "KRW",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631544641120000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KRW",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_kwd = new GEkocmenDto() {
        mena = 340,                                 //----- 340
        mena_txt = "Kuvajt",
        mena_zkr = "KWD",
        LedgerCode = 340,
        SymbolCode = "men_kwd",
        mena_sis_aa = "",
        mena_sis_aaa = "KWD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635066432250000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KWD",
      };
      //---------------------------
      GEkocmenEnum.Men_ltl = new GEkocmenDto() {
        mena = 350,                                 //----- 350
        mena_txt = "Litva",
        mena_zkr = "LTL",
        LedgerCode = 350,
        SymbolCode = "men_ltl",
        mena_sis_aa = " ",
        mena_sis_aaa = "LTL",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631544641120000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "LTL",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_lvl = new GEkocmenDto() {
        mena = 360,                                 //----- 360
        mena_txt = "Lotyšsko",
        mena_zkr = "LVL",
        LedgerCode = 360,
        SymbolCode = "men_lvl",
        mena_sis_aa = " ",
        mena_sis_aaa = "LVL",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631544641120000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "LVL",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_den = new GEkocmenDto() {
        mena = 370,                                 //----- 370
        mena_txt = "Makedonie",
        mena_zkr = "DEN",
        LedgerCode = 370,
        SymbolCode = "men_den",
        mena_sis_aa = " ",
        mena_sis_aaa = "DEN",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631544641120000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "DEN",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_xdr = new GEkocmenDto() {
        mena = 380,                                 //----- 380
        mena_txt = "MMF",
        mena_zkr = "XDR",
        LedgerCode = 380,
        SymbolCode = "men_xdr",
        mena_sis_aa = " ",
        mena_sis_aaa = "XDR",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631544641130000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "XDR",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_blr = new GEkocmenDto() {
        mena = 390,                                 //----- 390
        mena_txt = "Brazílie",
        mena_zkr = "BRL",
        LedgerCode = 380,
        SymbolCode = "men_blr",
        mena_sis_aa = " ",
        mena_sis_aaa = "BRL",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631544641130000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BRL",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_pen = new GEkocmenDto() {
        mena = 400,                                 //----- 400
        mena_txt = "Peru",
        mena_zkr = "PEN",
        LedgerCode = 380,
        SymbolCode = "men_pen",
        mena_sis_aa = " ",
        mena_sis_aaa = "PEN",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631544641130000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "PEN",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_mxp = new GEkocmenDto() {
        mena = 410,                                 //----- 410
        mena_txt = "Mexiko",
        mena_zkr = "MXP",
        LedgerCode = 410,
        SymbolCode = "men_mxp",
        mena_sis_aa = " ",
        mena_sis_aaa = "MXP",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631546032200000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MXP",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_kwd2 = new GEkocmenDto() {
        mena = 420,                                 //----- 420
        mena_txt = "Kuvajt",
        mena_zkr = "KWD",
        LedgerCode = 420,
        SymbolCode = "men_kwd",
        mena_sis_aa = "",
        mena_sis_aaa = "KWD",
        aktivita = GGincaktEnum.Zrusen,
        ChangeDate = new DateTime( 635066432290000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KWD",
      };
      //---------------------------
      GEkocmenEnum.Men_sar = new GEkocmenDto() {
        mena = 430,                                 //----- 430
        mena_txt = "SAR",
        mena_zkr = "SAR",
        LedgerCode = 430,
        SymbolCode = "men_sar",
        mena_sis_aaa = "SAR",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631613398580000000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SAR",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Men_aed = new GEkocmenDto() {
        mena = 520,                                 //----- 520
        mena_txt = "Spojené emiráty",
        mena_zkr = "AED",
        LedgerCode = 520,
        SymbolCode = "men_aed",
        mena_sis_aaa = "AED",
        mena_sis_nnn = 0,                           //      0
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 631844741720770000 ),
        zmenu_prov = "0000SZ000007",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "AED",
        mena_iso4217_nnn = 0,
      };
      //---------------------------
      GEkocmenEnum.Code30000 = new GEkocmenDto() {
        mena = 30000,                      //----- 30000
        mena_txt = "Bulharsko",
        mena_zkr = "lev",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BGN",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BGN"
      };
      //---------------------------
      GEkocmenEnum.Code30001 = new GEkocmenDto() {
        mena = 30001,                      //----- 30001
        mena_txt = "Čína",
        mena_zkr = "renminbi",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "CNY",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "CNY"
      };
      //---------------------------
      GEkocmenEnum.Code30002 = new GEkocmenDto() {
        mena = 30002,                      //----- 30002
        mena_txt = "Estonsko",
        mena_zkr = "koruna",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "EEK",
        aktivita = GGincaktEnum.Inactive,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "EEK"
      };
      //---------------------------
      GEkocmenEnum.Code30003 = new GEkocmenDto() {
        mena = 30003,                      //----- 30003
        mena_txt = "Filipíny",
        mena_zkr = "peso",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "PHP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "PHP"
      };
      //---------------------------
      GEkocmenEnum.Code30004 = new GEkocmenDto() {
        mena = 30004,                      //----- 30004
        mena_txt = "Indonesie",
        mena_zkr = "rupie",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "IDR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "IDR"
      };
      //---------------------------
      GEkocmenEnum.Code30005 = new GEkocmenDto() {
        mena = 30005,                      //----- 30005
        mena_txt = "Island",
        mena_zkr = "koruna",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ISK",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ISK"
      };
      //---------------------------
      GEkocmenEnum.Code30006 = new GEkocmenDto() {
        mena = 30006,                      //----- 30006
        mena_txt = "Jihoafrická rep.",
        mena_zkr = "rand",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ZAR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ZAR"
      };
      //---------------------------
      GEkocmenEnum.Code30007 = new GEkocmenDto() {
        mena = 30007,                      //----- 30007
        mena_txt = "Kypr",
        mena_zkr = "libra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "CYP",
        aktivita = GGincaktEnum.Inactive,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "CYP"
      };
      //---------------------------
      GEkocmenEnum.Code30008 = new GEkocmenDto() {
        mena = 30008,                      //----- 30008
        mena_txt = "Malajsie",
        mena_zkr = "ringgit",
        LedgerCode = 1,
        mena_sis_aa = "",
        mena_sis_aaa = "MYR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 634263606700000000 ),
        zmenu_prov = "DEMOSZ00BMT6",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MYR"
      };
      //---------------------------
      GEkocmenEnum.Code30009 = new GEkocmenDto() {
        mena = 30009,                      //----- 30009
        mena_txt = "Malta",
        mena_zkr = "lira",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MTL",
        aktivita = GGincaktEnum.Inactive,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MTL"
      };
      //---------------------------
      GEkocmenEnum.Code30010 = new GEkocmenDto() {
        mena = 30010,                      //----- 30010
        mena_txt = "Rumunsko",
        mena_zkr = "nové leu",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "RON",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "RON"
      };
      //---------------------------
      GEkocmenEnum.Code30011 = new GEkocmenDto() {
        mena = 30011,                      //----- 30011
        mena_txt = "Rusko",
        mena_zkr = "rubl",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "RUB",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "RUB"
      };
      //---------------------------
      GEkocmenEnum.Code30012 = new GEkocmenDto() {
        mena = 30012,                      //----- 30012
        mena_txt = "Singapur",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SGD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SGD"
      };
      //---------------------------
      GEkocmenEnum.Code30013 = new GEkocmenDto() {
        mena = 30013,                      //----- 30013
        mena_txt = "Thajsko",
        mena_zkr = "baht",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "THB",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "THB"
      };
      //---------------------------
      GEkocmenEnum.Code30014 = new GEkocmenDto() {
        mena = 30014,                      //----- 30014
        mena_txt = "Turecko",
        mena_zkr = "nová lira",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "TRY",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 632829406460000000 ),
        zmenu_prov = "DEMOSZ00A6ZT",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "TRY"
      };
      //---------------------------
      GEkocmenEnum.Code30015 = new GEkocmenDto() {
        mena = 30015,                      //----- 30015
        mena_txt = "Afghánistán",
        mena_zkr = "afghani",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "AFN",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "AFN"
      };
      //---------------------------
      GEkocmenEnum.Code30016 = new GEkocmenDto() {
        mena = 30016,                      //----- 30016
        mena_txt = "Albánie",
        mena_zkr = "lek",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ALL",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ALL"
      };
      //---------------------------
      GEkocmenEnum.Code30017 = new GEkocmenDto() {
        mena = 30017,                      //----- 30017
        mena_txt = "Angola",
        mena_zkr = "kwanza",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "AOA",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "AOA"
      };
      //---------------------------
      GEkocmenEnum.Code30018 = new GEkocmenDto() {
        mena = 30018,                      //----- 30018
        mena_txt = "Argentina",
        mena_zkr = "peso",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ARS",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ARS"
      };
      //---------------------------
      GEkocmenEnum.Code30019 = new GEkocmenDto() {
        mena = 30019,                      //----- 30019
        mena_txt = "Arménie",
        mena_zkr = "dram",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "AMD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "AMD"
      };
      //---------------------------
      GEkocmenEnum.Code30020 = new GEkocmenDto() {
        mena = 30020,                      //----- 30020
        mena_txt = "Aruba",
        mena_zkr = "gulden",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "AWG",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "AWG"
      };
      //---------------------------
      GEkocmenEnum.Code30021 = new GEkocmenDto() {
        mena = 30021,                      //----- 30021
        mena_txt = "Ázerbájdžán",
        mena_zkr = "manat",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "AZN",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635624392830000000 ),
        zmenu_prov = "DEMOSZ00DXDJ",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "AZN"
      };
      //---------------------------
      GEkocmenEnum.Code30022 = new GEkocmenDto() {
        mena = 30022,                      //----- 30022
        mena_txt = "Bahamy",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BSD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BSD"
      };
      //---------------------------
      GEkocmenEnum.Code30023 = new GEkocmenDto() {
        mena = 30023,                      //----- 30023
        mena_txt = "Bahrajn",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BHD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BHD"
      };
      //---------------------------
      GEkocmenEnum.Code30024 = new GEkocmenDto() {
        mena = 30024,                      //----- 30024
        mena_txt = "Bangladéš",
        mena_zkr = "taka",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BDT",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BDT"
      };
      //---------------------------
      GEkocmenEnum.Code30025 = new GEkocmenDto() {
        mena = 30025,                      //----- 30025
        mena_txt = "Barbados",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BBD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BBD"
      };
      //---------------------------
      GEkocmenEnum.Code30026 = new GEkocmenDto() {
        mena = 30026,                      //----- 30026
        mena_txt = "Belize",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BZD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BZD"
      };
      //---------------------------
      GEkocmenEnum.Code30027 = new GEkocmenDto() {
        mena = 30027,                      //----- 30027
        mena_txt = "Bělorusko",
        mena_zkr = "rubl",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BYR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635624396250000000 ),
        zmenu_prov = "DEMOSZ00DXDJ",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BYR"
      };
      //---------------------------
      GEkocmenEnum.Code30028 = new GEkocmenDto() {
        mena = 30028,                      //----- 30028
        mena_txt = "Bermudy",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BMD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BMD"
      };
      //---------------------------
      GEkocmenEnum.Code30029 = new GEkocmenDto() {
        mena = 30029,                      //----- 30029
        mena_txt = "Bhútán",
        mena_zkr = "ngultrum",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BTN",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BTN"
      };
      //---------------------------
      GEkocmenEnum.Code30030 = new GEkocmenDto() {
        mena = 30030,                      //----- 30030
        mena_txt = "Bolivie",
        mena_zkr = "boliviano",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BOB",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BOB"
      };
      //---------------------------
      GEkocmenEnum.Code30031 = new GEkocmenDto() {
        mena = 30031,                      //----- 30031
        mena_txt = "Bosna a Hercegovina",
        mena_zkr = "marka",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BAM",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BAM"
      };
      //---------------------------
      GEkocmenEnum.Code30032 = new GEkocmenDto() {
        mena = 30032,                      //----- 30032
        mena_txt = "Botswana",
        mena_zkr = "pula",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BWP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BWP"
      };
      //---------------------------
      GEkocmenEnum.Code30033 = new GEkocmenDto() {
        mena = 30033,                      //----- 30033
        mena_txt = "Brunej",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BND",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BND"
      };
      //---------------------------
      GEkocmenEnum.Code30034 = new GEkocmenDto() {
        mena = 30034,                      //----- 30034
        mena_txt = "Burundi",
        mena_zkr = "frank",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BIF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BIF"
      };
      //---------------------------
      GEkocmenEnum.Code30035 = new GEkocmenDto() {
        mena = 30035,                      //----- 30035
        mena_txt = "Cape Verde",
        mena_zkr = "escudo",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "CVE",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "CVE"
      };
      //---------------------------
      GEkocmenEnum.Code30036 = new GEkocmenDto() {
        mena = 30036,                      //----- 30036
        mena_txt = "Dominikánská republika",
        mena_zkr = "peso",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "DOP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "DOP"
      };
      //---------------------------
      GEkocmenEnum.Code30037 = new GEkocmenDto() {
        mena = 30037,                      //----- 30037
        mena_txt = "Džibutsko",
        mena_zkr = "frank",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "DJF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "DJF"
      };
      //---------------------------
      GEkocmenEnum.Code30038 = new GEkocmenDto() {
        mena = 30038,                      //----- 30038
        mena_txt = "Egypt",
        mena_zkr = "libra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "EGP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "EGP"
      };
      //---------------------------
      GEkocmenEnum.Code30039 = new GEkocmenDto() {
        mena = 30039,                      //----- 30039
        mena_txt = "Eritrea",
        mena_zkr = "nakfa",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ERN",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ERN"
      };
      //---------------------------
      GEkocmenEnum.Code30040 = new GEkocmenDto() {
        mena = 30040,                      //----- 30040
        mena_txt = "Etiopie",
        mena_zkr = "birr",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ETB",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ETB"
      };
      //---------------------------
      GEkocmenEnum.Code30041 = new GEkocmenDto() {
        mena = 30041,                      //----- 30041
        mena_txt = "Falklandy",
        mena_zkr = "libra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "FKP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "FKP"
      };
      //---------------------------
      GEkocmenEnum.Code30042 = new GEkocmenDto() {
        mena = 30042,                      //----- 30042
        mena_txt = "Fidži",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "FJD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "FJD"
      };
      //---------------------------
      GEkocmenEnum.Code30043 = new GEkocmenDto() {
        mena = 30043,                      //----- 30043
        mena_txt = "Francouzská Polynésie",
        mena_zkr = "frank CFP",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "XPF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "XPF"
      };
      //---------------------------
      GEkocmenEnum.Code30044 = new GEkocmenDto() {
        mena = 30044,                      //----- 30044
        mena_txt = "Gambie",
        mena_zkr = "dalasi",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "GMD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "GMD"
      };
      //---------------------------
      GEkocmenEnum.Code30045 = new GEkocmenDto() {
        mena = 30045,                      //----- 30045
        mena_txt = "Ghana",
        mena_zkr = "Ghana cedi",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "GHS",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "GHS"
      };
      //---------------------------
      GEkocmenEnum.Code30046 = new GEkocmenDto() {
        mena = 30046,                      //----- 30046
        mena_txt = "Gibraltar",
        mena_zkr = "libra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "GIP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "GIP"
      };
      //---------------------------
      GEkocmenEnum.Code30047 = new GEkocmenDto() {
        mena = 30047,                      //----- 30047
        mena_txt = "Gruzie",
        mena_zkr = "lari",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "GEL",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "GEL"
      };
      //---------------------------
      GEkocmenEnum.Code30048 = new GEkocmenDto() {
        mena = 30048,                      //----- 30048
        mena_txt = "Guatemala",
        mena_zkr = "quetzal",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "GTQ",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "GTQ"
      };
      //---------------------------
      GEkocmenEnum.Code30049 = new GEkocmenDto() {
        mena = 30049,                      //----- 30049
        mena_txt = "Guinea",
        mena_zkr = "frank",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "GNF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "GNF"
      };
      //---------------------------
      GEkocmenEnum.Code30050 = new GEkocmenDto() {
        mena = 30050,                      //----- 30050
        mena_txt = "Guyana",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "GYD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "GYD"
      };
      //---------------------------
      GEkocmenEnum.Code30051 = new GEkocmenDto() {
        mena = 30051,                      //----- 30051
        mena_txt = "Haiti",
        mena_zkr = "gourde",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "HTG",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "HTG"
      };
      //---------------------------
      GEkocmenEnum.Code30052 = new GEkocmenDto() {
        mena = 30052,                      //----- 30052
        mena_txt = "Honduras",
        mena_zkr = "lempira",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "HNL",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "HNL"
      };
      //---------------------------
      GEkocmenEnum.Code30053 = new GEkocmenDto() {
        mena = 30053,                      //----- 30053
        mena_txt = "Chile",
        mena_zkr = "peso",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "CLP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "CLP"
      };
      //---------------------------
      GEkocmenEnum.Code30054 = new GEkocmenDto() {
        mena = 30054,                      //----- 30054
        mena_txt = "Irák",
        mena_zkr = "dinar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "IQD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "IQD"
      };
      //---------------------------
      GEkocmenEnum.Code30055 = new GEkocmenDto() {
        mena = 30055,                      //----- 30055
        mena_txt = "Írán",
        mena_zkr = "rial",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "IRR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "IRR"
      };
      //---------------------------
      GEkocmenEnum.Code30056 = new GEkocmenDto() {
        mena = 30056,                      //----- 30056
        mena_txt = "Jamajka",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "JMD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "JMD"
      };
      //---------------------------
      GEkocmenEnum.Code30057 = new GEkocmenDto() {
        mena = 30057,                      //----- 30057
        mena_txt = "Jemen",
        mena_zkr = "rial",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "YER",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "YER"
      };
      //---------------------------
      GEkocmenEnum.Code30058 = new GEkocmenDto() {
        mena = 30058,                      //----- 30058
        mena_txt = "Jordánsko",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "JOD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "JOD"
      };
      //---------------------------
      GEkocmenEnum.Code30059 = new GEkocmenDto() {
        mena = 30059,                      //----- 30059
        mena_txt = "Kaj manské ostrovy",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KYD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KYD"
      };
      //---------------------------
      GEkocmenEnum.Code30060 = new GEkocmenDto() {
        mena = 30060,                      //----- 30060
        mena_txt = "Kambodža",
        mena_zkr = "riel",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KHR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KHR"
      };
      //---------------------------
      GEkocmenEnum.Code30061 = new GEkocmenDto() {
        mena = 30061,                      //----- 30061
        mena_txt = "Katar",
        mena_zkr = "rial",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "QAR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "QAR"
      };
      //---------------------------
      GEkocmenEnum.Code30062 = new GEkocmenDto() {
        mena = 30062,                      //----- 30062
        mena_txt = "Kazachstán",
        mena_zkr = "tenge",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KZT",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KZT"
      };
      //---------------------------
      GEkocmenEnum.Code30063 = new GEkocmenDto() {
        mena = 30063,                      //----- 30063
        mena_txt = "Keňa",
        mena_zkr = "šilink",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KES",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KES"
      };
      //---------------------------
      GEkocmenEnum.Code30064 = new GEkocmenDto() {
        mena = 30064,                      //----- 30064
        mena_txt = "KLDR",
        mena_zkr = "won",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KPW",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KPW"
      };
      //---------------------------
      GEkocmenEnum.Code30065 = new GEkocmenDto() {
        mena = 30065,                      //----- 30065
        mena_txt = "Kolumbie",
        mena_zkr = "peso",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "COP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "COP"
      };
      //---------------------------
      GEkocmenEnum.Code30066 = new GEkocmenDto() {
        mena = 30066,                      //----- 30066
        mena_txt = "Komory",
        mena_zkr = "frank",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KMF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KMF"
      };
      //---------------------------
      GEkocmenEnum.Code30067 = new GEkocmenDto() {
        mena = 30067,                      //----- 30067
        mena_txt = "Konžská demokratická republika",
        mena_zkr = "frank",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "CDF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "CDF"
      };
      //---------------------------
      GEkocmenEnum.Code30068 = new GEkocmenDto() {
        mena = 30068,                      //----- 30068
        mena_txt = "Kostarika",
        mena_zkr = "colon",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "CRC",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "CRC"
      };
      //---------------------------
      GEkocmenEnum.Code30069 = new GEkocmenDto() {
        mena = 30069,                      //----- 30069
        mena_txt = "Kuba",
        mena_zkr = "peso",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "CUP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "CUP"
      };
      //---------------------------
      GEkocmenEnum.Code30070 = new GEkocmenDto() {
        mena = 30070,                      //----- 30070
        mena_txt = "Kuvajt",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KWD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635066441740000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KWD"
      };
      //---------------------------
      GEkocmenEnum.Code30071 = new GEkocmenDto() {
        mena = 30071,                      //----- 30071
        mena_txt = "Kyrgyzstán",
        mena_zkr = "som",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KGS",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KGS"
      };
      //---------------------------
      GEkocmenEnum.Code30072 = new GEkocmenDto() {
        mena = 30072,                      //----- 30072
        mena_txt = "Laos",
        mena_zkr = "kip",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "LAK",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "LAK"
      };
      //---------------------------
      GEkocmenEnum.Code30073 = new GEkocmenDto() {
        mena = 30073,                      //----- 30073
        mena_txt = "Lesotho",
        mena_zkr = "loti",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "LSL",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "LSL"
      };
      //---------------------------
      GEkocmenEnum.Code30074 = new GEkocmenDto() {
        mena = 30074,                      //----- 30074
        mena_txt = "Libanon",
        mena_zkr = "libra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "LBP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "LBP"
      };
      //---------------------------
      GEkocmenEnum.Code30075 = new GEkocmenDto() {
        mena = 30075,                      //----- 30075
        mena_txt = "Libérie",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "LRD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "LRD"
      };
      //---------------------------
      GEkocmenEnum.Code30076 = new GEkocmenDto() {
        mena = 30076,                      //----- 30076
        mena_txt = "Libye",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "LYD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "LYD"
      };
      //---------------------------
      GEkocmenEnum.Code30077 = new GEkocmenDto() {
        mena = 30077,                      //----- 30077
        mena_txt = "Macao",
        mena_zkr = "pataca",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MOP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MOP"
      };
      //---------------------------
      GEkocmenEnum.Code30078 = new GEkocmenDto() {
        mena = 30078,                      //----- 30078
        mena_txt = "Madagaskar",
        mena_zkr = "ariary",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MGA",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MGA"
      };
      //---------------------------
      GEkocmenEnum.Code30079 = new GEkocmenDto() {
        mena = 30079,                      //----- 30079
        mena_txt = "Makedonie",
        mena_zkr = "denár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MKD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MKD"
      };
      //---------------------------
      GEkocmenEnum.Code30080 = new GEkocmenDto() {
        mena = 30080,                      //----- 30080
        mena_txt = "Malawi",
        mena_zkr = "kwacha",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MWK",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535920000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MWK"
      };
      //---------------------------
      GEkocmenEnum.Code30081 = new GEkocmenDto() {
        mena = 30081,                      //----- 30081
        mena_txt = "Maledivy",
        mena_zkr = "rufiya",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MVR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MVR"
      };
      //---------------------------
      GEkocmenEnum.Code30082 = new GEkocmenDto() {
        mena = 30082,                      //----- 30082
        mena_txt = "Maroko",
        mena_zkr = "dirham",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MAD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MAD"
      };
      //---------------------------
      GEkocmenEnum.Code30083 = new GEkocmenDto() {
        mena = 30083,                      //----- 30083
        mena_txt = "Mauritánie",
        mena_zkr = "ouguiya",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MRO",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MRO"
      };
      //---------------------------
      GEkocmenEnum.Code30084 = new GEkocmenDto() {
        mena = 30084,                      //----- 30084
        mena_txt = "Mauritius",
        mena_zkr = "rupie",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MUR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MUR"
      };
      //---------------------------
      GEkocmenEnum.Code30085 = new GEkocmenDto() {
        mena = 30085,                      //----- 30085
        mena_txt = "Mexiko",
        mena_zkr = "peso",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MXN",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MXN"
      };
      //---------------------------
      GEkocmenEnum.Code30086 = new GEkocmenDto() {
        mena = 30086,                      //----- 30086
        mena_txt = "Moldávie",
        mena_zkr = "leu",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MDL",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MDL"
      };
      //---------------------------
      GEkocmenEnum.Code30087 = new GEkocmenDto() {
        mena = 30087,                      //----- 30087
        mena_txt = "Mongolsko",
        mena_zkr = "tugrik",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MNT",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MNT"
      };
      //---------------------------
      GEkocmenEnum.Code30088 = new GEkocmenDto() {
        mena = 30088,                      //----- 30088
        mena_txt = "Mosambik",
        mena_zkr = "nový metical",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MZN",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MZN"
      };
      //---------------------------
      GEkocmenEnum.Code30089 = new GEkocmenDto() {
        mena = 30089,                      //----- 30089
        mena_txt = "Myanmar",
        mena_zkr = "kyat",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MMK",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MMK"
      };
      //---------------------------
      GEkocmenEnum.Code30090 = new GEkocmenDto() {
        mena = 30090,                      //----- 30090
        mena_txt = "Namibie",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "NAD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "NAD"
      };
      //---------------------------
      GEkocmenEnum.Code30091 = new GEkocmenDto() {
        mena = 30091,                      //----- 30091
        mena_txt = "Nepál",
        mena_zkr = "rupie",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "NPR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "NPR"
      };
      //---------------------------
      GEkocmenEnum.Code30092 = new GEkocmenDto() {
        mena = 30092,                      //----- 30092
        mena_txt = "Nigérie",
        mena_zkr = "naira",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "NGN",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "NGN"
      };
      //---------------------------
      GEkocmenEnum.Code30093 = new GEkocmenDto() {
        mena = 30093,                      //----- 30093
        mena_txt = "Nikaragua",
        mena_zkr = "cordoba",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "NIO",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "NIO"
      };
      //---------------------------
      GEkocmenEnum.Code30094 = new GEkocmenDto() {
        mena = 30094,                      //----- 30094
        mena_txt = "Nizozemské Antilly",
        mena_zkr = "gulden",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ANG",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ANG"
      };
      //---------------------------
      GEkocmenEnum.Code30095 = new GEkocmenDto() {
        mena = 30095,                      //----- 30095
        mena_txt = "Omán",
        mena_zkr = "rial",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "OMR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "OMR"
      };
      //---------------------------
      GEkocmenEnum.Code30096 = new GEkocmenDto() {
        mena = 30096,                      //----- 30096
        mena_txt = "Pákistán",
        mena_zkr = "rupie",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "PKR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "PKR"
      };
      //---------------------------
      GEkocmenEnum.Code30097 = new GEkocmenDto() {
        mena = 30097,                      //----- 30097
        mena_txt = "Panama",
        mena_zkr = "balboa",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "PAB",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "PAB"
      };
      //---------------------------
      GEkocmenEnum.Code30098 = new GEkocmenDto() {
        mena = 30098,                      //----- 30098
        mena_txt = "Papua-Nová Quinea",
        mena_zkr = "kina",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "PGK",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "PGK"
      };
      //---------------------------
      GEkocmenEnum.Code30099 = new GEkocmenDto() {
        mena = 30099,                      //----- 30099
        mena_txt = "Paraguay",
        mena_zkr = "guarani",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "PYG",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "PYG"
      };
      //---------------------------
      GEkocmenEnum.Code30100 = new GEkocmenDto() {
        mena = 30100,                      //----- 30100
        mena_txt = "Rwanda",
        mena_zkr = "frank",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "RWF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "RWF"
      };
      //---------------------------
      GEkocmenEnum.Code30101 = new GEkocmenDto() {
        mena = 30101,                      //----- 30101
        mena_txt = "Salvádor",
        mena_zkr = "colon",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SVC",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SVC"
      };
      //---------------------------
      GEkocmenEnum.Code30102 = new GEkocmenDto() {
        mena = 30102,                      //----- 30102
        mena_txt = "Samoa",
        mena_zkr = "tala",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "WST",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "WST"
      };
      //---------------------------
      GEkocmenEnum.Code30103 = new GEkocmenDto() {
        mena = 30103,                      //----- 30103
        mena_txt = "Seychely",
        mena_zkr = "rupie",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SCR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SCR"
      };
      //---------------------------
      GEkocmenEnum.Code30104 = new GEkocmenDto() {
        mena = 30104,                      //----- 30104
        mena_txt = "Sierra-Leone",
        mena_zkr = "leone",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SLL",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SLL"
      };
      //---------------------------
      GEkocmenEnum.Code30105 = new GEkocmenDto() {
        mena = 30105,                      //----- 30105
        mena_txt = "Somálsko",
        mena_zkr = "šilink",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SOS",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SOS"
      };
      //---------------------------
      GEkocmenEnum.Code30106 = new GEkocmenDto() {
        mena = 30106,                      //----- 30106
        mena_txt = "Srbsko",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "RSD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "RSD"
      };
      //---------------------------
      GEkocmenEnum.Code30107 = new GEkocmenDto() {
        mena = 30107,                      //----- 30107
        mena_txt = "Srí Lanka",
        mena_zkr = "rupie",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "LKR",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "LKR"
      };
      //---------------------------
      GEkocmenEnum.Code30108 = new GEkocmenDto() {
        mena = 30108,                      //----- 30108
        mena_txt = "Státy střední Afriky",
        mena_zkr = "frank CFA",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "XAF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "XAF"
      };
      //---------------------------
      GEkocmenEnum.Code30109 = new GEkocmenDto() {
        mena = 30109,                      //----- 30109
        mena_txt = "Státy západní Afriky",
        mena_zkr = "frank CFA",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "XOF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "XOF"
      };
      //---------------------------
      GEkocmenEnum.Code30110 = new GEkocmenDto() {
        mena = 30110,                      //----- 30110
        mena_txt = "Súdán",
        mena_zkr = "libra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SDG",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SDG"
      };
      //---------------------------
      GEkocmenEnum.Code30111 = new GEkocmenDto() {
        mena = 30111,                      //----- 30111
        mena_txt = "Surinam",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SRD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SRD"
      };
      //---------------------------
      GEkocmenEnum.Code30112 = new GEkocmenDto() {
        mena = 30112,                      //----- 30112
        mena_txt = "Svatá Helena",
        mena_zkr = "libra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SHP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SHP"
      };
      //---------------------------
      GEkocmenEnum.Code30113 = new GEkocmenDto() {
        mena = 30113,                      //----- 30113
        mena_txt = "Svatý Tomáš a Princův ostrov",
        mena_zkr = "dobra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "STD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "STD"
      };
      //---------------------------
      GEkocmenEnum.Code30114 = new GEkocmenDto() {
        mena = 30114,                      //----- 30114
        mena_txt = "Svazijsko",
        mena_zkr = "lilangeni",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SZL",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SZL"
      };
      //---------------------------
      GEkocmenEnum.Code30115 = new GEkocmenDto() {
        mena = 30115,                      //----- 30115
        mena_txt = "Sýrie",
        mena_zkr = "libra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SYP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SYP"
      };
      //---------------------------
      GEkocmenEnum.Code30116 = new GEkocmenDto() {
        mena = 30116,                      //----- 30116
        mena_txt = "Šalomounovy ostrovy",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SBD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SBD"
      };
      //---------------------------
      GEkocmenEnum.Code30117 = new GEkocmenDto() {
        mena = 30117,                      //----- 30117
        mena_txt = "Tádžikistán",
        mena_zkr = "somoni",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "TJS",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "TJS"
      };
      //---------------------------
      GEkocmenEnum.Code30118 = new GEkocmenDto() {
        mena = 30118,                      //----- 30118
        mena_txt = "Taiwan",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "TWD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "TWD"
      };
      //---------------------------
      GEkocmenEnum.Code30119 = new GEkocmenDto() {
        mena = 30119,                      //----- 30119
        mena_txt = "Tanzanie",
        mena_zkr = "šilink",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "TZS",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "TZS"
      };
      //---------------------------
      GEkocmenEnum.Code30120 = new GEkocmenDto() {
        mena = 30120,                      //----- 30120
        mena_txt = "Tonga",
        mena_zkr = "pa`anga",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "TOP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "TOP"
      };
      //---------------------------
      GEkocmenEnum.Code30121 = new GEkocmenDto() {
        mena = 30121,                      //----- 30121
        mena_txt = "Trinidad a Tobago",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "TTD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "TTD"
      };
      //---------------------------
      GEkocmenEnum.Code30122 = new GEkocmenDto() {
        mena = 30122,                      //----- 30122
        mena_txt = "Tunisko",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "TND",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "TND"
      };
      //---------------------------
      GEkocmenEnum.Code30123 = new GEkocmenDto() {
        mena = 30123,                      //----- 30123
        mena_txt = "Turkmenistán",
        mena_zkr = "manat",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "TMM",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "TMM"
      };
      //---------------------------
      GEkocmenEnum.Code30124 = new GEkocmenDto() {
        mena = 30124,                      //----- 30124
        mena_txt = "Uganda",
        mena_zkr = "šilink",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "UGX",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "UGX"
      };
      //---------------------------
      GEkocmenEnum.Code30125 = new GEkocmenDto() {
        mena = 30125,                      //----- 30125
        mena_txt = "Ukrajina",
        mena_zkr = "hřivna",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "UAH",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "UAH"
      };
      //---------------------------
      GEkocmenEnum.Code30126 = new GEkocmenDto() {
        mena = 30126,                      //----- 30126
        mena_txt = "Uruguay",
        mena_zkr = "peso",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "UYU",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "UYU"
      };
      //---------------------------
      GEkocmenEnum.Code30127 = new GEkocmenDto() {
        mena = 30127,                      //----- 30127
        mena_txt = "Uzbekistán",
        mena_zkr = "sum",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "UZS",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "UZS"
      };
      //---------------------------
      GEkocmenEnum.Code30128 = new GEkocmenDto() {
        mena = 30128,                      //----- 30128
        mena_txt = "Vanuatu",
        mena_zkr = "vatu",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "VUV",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "VUV"
      };
      //---------------------------
      GEkocmenEnum.Code30129 = new GEkocmenDto() {
        mena = 30129,                      //----- 30129
        mena_txt = "Venezuela",
        mena_zkr = "bolivar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "VEB",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "VEB"
      };
      //---------------------------
      GEkocmenEnum.Code30130 = new GEkocmenDto() {
        mena = 30130,                      //----- 30130
        mena_txt = "Vietnam",
        mena_zkr = "dong",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "VND",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "VND"
      };
      //---------------------------
      GEkocmenEnum.Code30131 = new GEkocmenDto() {
        mena = 30131,                      //----- 30131
        mena_txt = "Východní Timor",
        mena_zkr = "escudo",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "TPE",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "TPE"
      };
      //---------------------------
      GEkocmenEnum.Code30132 = new GEkocmenDto() {
        mena = 30132,                      //----- 30132
        mena_txt = "Východokaribská oblast",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "XCD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "XCD"
      };
      //---------------------------
      GEkocmenEnum.Code30133 = new GEkocmenDto() {
        mena = 30133,                      //----- 30133
        mena_txt = "Zambie",
        mena_zkr = "kwacha",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ZMK",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ZMK"
      };
      //---------------------------
      GEkocmenEnum.Code30134 = new GEkocmenDto() {
        mena = 30134,                      //----- 30134
        mena_txt = "Zimbabwe",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ZWD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633344535930000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ZWD"
      };
      //---------------------------
      GEkocmenEnum.Code30135 = new GEkocmenDto() {
        mena = 30135,                      //----- 30135
        mena_txt = "Kuvajt",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KWD",
        aktivita = GGincaktEnum.Inactive,
        ChangeDate = new DateTime( 633344550090000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KWD"
      };
      //---------------------------
      GEkocmenEnum.Code30136 = new GEkocmenDto() {
        mena = 30136,                      //----- 30136
        mena_txt = "Kuvajt",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KWD",
        aktivita = GGincaktEnum.Inactive,
        ChangeDate = new DateTime( 633348633000000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KWD"
      };
      //---------------------------
      GEkocmenEnum.Code30137 = new GEkocmenDto() {
        mena = 30137,                      //----- 30137
        mena_txt = "Kuvajt",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KWD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635066441700000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KWD"
      };
      //---------------------------
      GEkocmenEnum.Code30138 = new GEkocmenDto() {
        mena = 30138,                      //----- 30138
        mena_txt = "Kuvajt",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "KWD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635066441770000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KWD"
      };
      //---------------------------
      GEkocmenEnum.Code30139 = new GEkocmenDto() {
        mena = 30139,                      //----- 30139
        mena_txt = "Venezuela",
        mena_zkr = "bolivar fuerte",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "VEF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 633379021070000000 ),
        zmenu_prov = "DEMOSZ00B7PN",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "VEF"
      };
      //---------------------------
      GEkocmenEnum.Code30140 = new GEkocmenDto() {
        mena = 30140,                      //----- 30140
        mena_txt = "Pokus",
        mena_zkr = "Pokus",
        LedgerCode = 1,
        mena_sis_aa = "dd",
        mena_sis_aaa = "abc",
        mena_sis_nnn = 123,
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 634191054640000000 ),
        zmenu_prov = "DEMOSZ00BJUM",
        ComparisonRate = 1.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "abc",
        mena_iso4217_nnn = 123,
      };
      //---------------------------
      GEkocmenEnum.Code30141 = new GEkocmenDto() {
        mena = 30141,                      //----- 30141
        mena_txt = "qq",
        mena_zkr = "qq",
        LedgerCode = 3,
        mena_sis_aa = "33",
        mena_sis_aaa = "333",
        mena_sis_nnn = 333,
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 634249886610000000 ),
        zmenu_prov = "DEMOSZ00BMT6",
        ComparisonRate = 2.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "333",
        mena_iso4217_nnn = 333,
      };
      //---------------------------
      GEkocmenEnum.Code30142 = new GEkocmenDto() {
        mena = 30142,                      //----- 30142
        mena_txt = "Turkmenistán",
        mena_zkr = "nový manat",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "TMT",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635066432880000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "TMT"
      };
      //---------------------------
      GEkocmenEnum.Code30143 = new GEkocmenDto() {
        mena = 30143,                      //----- 30143
        mena_txt = "Zambie",
        mena_zkr = "kwacha",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ZMW",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635066432880000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ZMW"
      };
      //---------------------------
      GEkocmenEnum.Code30144 = new GEkocmenDto() {
        mena = 30144,                      //----- 30144
        mena_txt = "Zimbabwe",
        mena_zkr = "dolar",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "ZWL",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635066432880000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "ZWL"
      };
      //---------------------------
      GEkocmenEnum.Code30145 = new GEkocmenDto() {
        mena = 30145,
        mena_txt = "Polsko",
        mena_zkr = "PLN",
        LedgerCode = 270,
        mena_sis_aa = "",
        mena_sis_aaa = "PLN",
        mena_sis_nnn = 616,
        aktivita = GGincaktEnum.Pripraven,
        ChangeDate = new DateTime( 635066451010000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "PLN",
        mena_iso4217_nnn = 616,
      };
      //---------------------------
      GEkocmenEnum.Code30146 = new GEkocmenDto() {
        mena = 30146,
        mena_txt = "Polsko",
        mena_zkr = "PLN",
        LedgerCode = 270,
        mena_sis_aa = "",
        mena_sis_aaa = "PLN",
        mena_sis_nnn = 616,
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635066451370000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "PLN",
        mena_iso4217_nnn = 616,
      };
      //---------------------------
      GEkocmenEnum.Code30147 = new GEkocmenDto() {
        mena = 30147,
        mena_txt = "Polsko",
        mena_zkr = "PLN",
        LedgerCode = 270,
        mena_sis_aa = "",
        mena_sis_aaa = "PLN",
        mena_sis_nnn = 616,
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 635066452410000000 ),
        zmenu_prov = "DEMOSZ00CNOB",
        ComparisonRate = 0.00m,
        priz_ehp = 1,
        mena_iso4217_aaa = "PLN",
        mena_iso4217_nnn = 616,
      };
      //---------------------------
      GEkocmenEnum.Code30148 = new GEkocmenDto() {
        mena = 30148,                      //----- 30148
        mena_txt = "Bělorusko",
        mena_zkr = "rubl",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "BYN",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 636130751160000000 ),
        zmenu_prov = "DEMOSZ00E5O3",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "BYN"
      };
      //---------------------------
      GEkocmenEnum.Code30149 = new GEkocmenDto() {
        mena = 30149,                      //----- 30149
        mena_txt = "KoJe",
        mena_zkr = "kj",
        LedgerCode = 1,
        mena_sis_aa = "kj",
        mena_sis_aaa = "KOJ",
        mena_sis_nnn = 845,
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 636130839880000000 ),
        zmenu_prov = "DEMOSZ00E5O3",
        ComparisonRate = 1.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "KOJ",
        mena_iso4217_nnn = 845,
      };
      //---------------------------
      GEkocmenEnum.Code30150 = new GEkocmenDto() {
        mena = 30150,                      //----- 30150
        mena_txt = "Koje",
        mena_zkr = "kj",
        LedgerCode = 1,
        mena_sis_aa = "kj",
        mena_sis_aaa = "Koj",
        mena_sis_nnn = 845,
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 636130842500000000 ),
        zmenu_prov = "DEMOSZ00E5O3",
        ComparisonRate = 1.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "Koj",
        mena_iso4217_nnn = 845,
      };
      //---------------------------
      GEkocmenEnum.Code30151 = new GEkocmenDto() {
        mena = 30151,                      //----- 30151
        mena_txt = "Ázerbájdžán",
        mena_zkr = "manat",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "AZM",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 636130896010000000 ),
        zmenu_prov = "DEMOSZ00E5O3",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "AZM"
      };
      //---------------------------
      GEkocmenEnum.Code30152 = new GEkocmenDto() {
        mena = 30152,                      //----- 30152
        mena_txt = "Ghana",
        mena_zkr = "cedi",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "GHC",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 636130896020000000 ),
        zmenu_prov = "DEMOSZ00E5O3",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "GHC"
      };
      //---------------------------
      GEkocmenEnum.Code30153 = new GEkocmenDto() {
        mena = 30153,                      //----- 30153
        mena_txt = "Madagaskar",
        mena_zkr = "frank",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MGF",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 636130896030000000 ),
        zmenu_prov = "DEMOSZ00E5O3",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MGF"
      };
      //---------------------------
      GEkocmenEnum.Code30154 = new GEkocmenDto() {
        mena = 30154,                      //----- 30154
        mena_txt = "Mosambik",
        mena_zkr = "metical",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MZM",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 636130896030000000 ),
        zmenu_prov = "DEMOSZ00E5O3",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MZM"
      };
      //---------------------------
      GEkocmenEnum.Code30155 = new GEkocmenDto() {
        mena = 30155,                      //----- 30155
        mena_txt = "Srbsko a Černá Hora",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "CSD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 636130896030000000 ),
        zmenu_prov = "DEMOSZ00E5O3",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "CSD"
      };
      //---------------------------
      GEkocmenEnum.Code30156 = new GEkocmenDto() {
        mena = 30156,                      //----- 30156
        mena_txt = "Súdán",
        mena_zkr = "dinár",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SDD",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 636130896030000000 ),
        zmenu_prov = "DEMOSZ00E5O3",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SDD"
      };

      //---------------------------
      GEkocmenEnum.Code30157 = new GEkocmenDto() {
        mena = 30157,                      //----- 30157
        mena_txt = "Jižní Súdán",
        mena_zkr = "libra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SSP",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 637136386030000000 ),
        zmenu_prov = "DEMOSZ00SV4R",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SSP"
      };
      //---------------------------
      GEkocmenEnum.Code30158 = new GEkocmenDto() {
        mena = 30158,                      //----- 30158
        mena_txt = "Mauritánie",
        mena_zkr = "ouguiya",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "MRU",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 637136386040000000 ),
        zmenu_prov = "DEMOSZ00SV4R",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "MRU"
      };
      //---------------------------
      GEkocmenEnum.Code30159 = new GEkocmenDto() {
        mena = 30159,                      //----- 30159
        mena_txt = "Svatý Tomáš a Princův ostrov",
        mena_zkr = "dobra",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "STN",
        aktivita = GGincaktEnum.Active,
        ChangeDate = new DateTime( 637136386050000000 ),
        zmenu_prov = "DEMOSZ00SV4R",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "STN"
      };
      //---------------------------
      GEkocmenEnum.Code30160 = new GEkocmenDto() {
        mena = 30160,                      //----- 30160
        mena_txt = "Sierra Leone",
        mena_zkr = "leone",
        LedgerCode = 0,
        mena_sis_aa = "",
        mena_sis_aaa = "SLE",
        aktivita = GGincaktEnum.Inactive,
        ChangeDate = new DateTime( 638082573739330000 ),
        zmenu_prov = "DEMOSZ00UQSO",
        ComparisonRate = 0.00m,
        priz_ehp = 0,
        mena_iso4217_aaa = "SLE"
      };
    }
  }
}
