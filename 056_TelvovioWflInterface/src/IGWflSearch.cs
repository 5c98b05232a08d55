/*
 * Declares the search contract bound by ActivatedObject to the type name
 * Telvovio.Wfl.Server.GWflSearch; unlike its neighbouring contracts it does not extend IGAppLogic.
 * Most members take a TypDatabazeEnum and a KombinaceVysledkuHledaniEnum, end with a params array
 * of GFilter values typed by a column enum, and return a GWflSearchDataSet.WflDokumentyDataTable.
 * Many searches come in pairs, where the second overload adds a WflListDto listDto just before the
 * filters, as a params array has to come last. Calling a params overload with no filters passes an
 * empty array, not null.
 */
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
//using Telvovio.Gwsk.Interface; // namespace declared by no part
using Telvovio.Wfl.Interface.Lists;
using System.Collections.Generic;
using System.Data;
using static Telvovio.Ele.Interface.GELEConst;

namespace Telvovio.Wfl.Interface
{
  [ActivatedObject("Telvovio.Wfl.Server.GWflSearch")]
  public interface IGWflSearch
  {
    /// <summary>
    /// Both ObecneHledani overloads take GObecneHledaniFilter values rather than a GFilter of a
    /// column enum; the second only adds listDto.
    /// </summary>
    GWflSearchDataSet.WflDokumentyDataTable ObecneHledani(TypDatabazeEnum typDb, GDate from, GDate to, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GObecneHledaniFilter[] filters);
    GWflSearchDataSet.WflDokumentyDataTable ObecneHledani(TypDatabazeEnum typDb, GDate from, GDate to, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GObecneHledaniFilter[] filters);
    /// <summary>
    /// Takes a list of ixp keys and returns an untyped DataTable, not a WflDokumentyDataTable, so
    /// its columns are read by name or index rather than through typed accessors.
    /// </summary>
    DataTable SeznamDokumentu(List<GString> ixps);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleProfiluDoruceni(TypDatabazeEnum typDb, GDate from, GDate to, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledaniDleProfiluDoruceni>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleProfiluDoruceni(TypDatabazeEnum typDb, GDate from, GDate to, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledaniDleProfiluDoruceni>[] filters);
    /// <summary>
    /// HledaniSpisu narrows by a denik GString and a GInt16 rok instead of the GDate range that the
    /// neighbouring searches take.
    /// </summary>
    GWflSearchDataSet.WflDokumentyDataTable HledaniSpisu(TypDatabazeEnum typDb, GString denik, GInt16 rok, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledaniSpisu>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniSpisu(TypDatabazeEnum typDb, GString denik, GInt16 rok, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledaniSpisu>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleVeci(TypDatabazeEnum typDb, GString vec, bool hledatVeVeciPodrobne, bool caseSensitive, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledani>[] filters);
    /// <summary>
    /// Unlike its partner above, this overload also takes an OperatorEnum vecOperator after
    /// vlastnikIHistoricky, so the two differ by more than listDto.
    /// </summary>
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleVeci(TypDatabazeEnum typDb, GString vec, bool hledatVeVeciPodrobne, bool caseSensitive, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, OperatorEnum vecOperator, GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledani>[] filters);
    /// <summary>
    /// The bool adresataNotOdesilatele comes first, ahead of typDb, unlike in the other searches.
    /// The case flag here is named _nonCaseSensitive, the reverse sense of the caseSensitive flag
    /// in HledaniDleVeci and HledaniDlePoznamky, so check the name before passing a value from one
    /// search to another.
    /// </summary>
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleOdesilateleAdresata(bool adresataNotOdesilatele, TypDatabazeEnum typDb, GString[] odesilatele, GString zastOsoba, GString vec, GString ixsSuVlastnika, GString ixsFunVlastnika, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, HledaniSkupinaEnum skupina, bool vcetneStornovanych, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, bool _nonCaseSensitive, params GFilter<ColHledani>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleOdesilateleAdresata(bool adresataNotOdesilatele, TypDatabazeEnum typDb, GString[] odesilatele, GString zastOsoba, GString vec, GString ixsSuVlastnika, GString ixsFunVlastnika, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, HledaniSkupinaEnum skupina, bool vcetneStornovanych, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, bool _nonCaseSensitive, WflListDto listDto, params GFilter<ColHledani>[] filters);
    /// <summary>
    /// There are seventeen positional parameters before the filters, several of them adjacent
    /// GString values, so two swapped strings still compile; named arguments tie each value to its
    /// parameter.
    /// </summary>
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleDotcenychSubjektu(TypDatabazeEnum typDb, GString[] ixsDotcenychSubjektu, bool hledatIDleOdesilatele, GString poznamka, GString vec, GString ixsSuVlastnika, GString ixsFunVlastnika, bool vlastnikIHistoricky, GString duvodVazby, GDate datumPodaniOd, GDate datumPodaniDo, VyrizeniEnum vyrizeno, GString ixsFunZpracovatele, GString zastOsoba, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, bool _nonCaseSensitive, params GFilter<ColHledani>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleDotcenychSubjektu(TypDatabazeEnum typDb, GString[] ixsDotcenychSubjektu, bool hledatIDleOdesilatele, GString poznamka, GString vec, GString ixsSuVlastnika, GString ixsFunVlastnika, bool vlastnikIHistoricky, GString duvodVazby, GDate datumPodaniOd, GDate datumPodaniDo, VyrizeniEnum vyrizeno, GString ixsFunZpracovatele, GString zastOsoba, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, bool _nonCaseSensitive, WflListDto listDto, params GFilter<ColHledani>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDlePoznamky(TypDatabazeEnum typDb, GString poznamka, bool caseSensitive, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledani>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDlePoznamky(TypDatabazeEnum typDb, GString poznamka, bool caseSensitive, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledani>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleKlicovychSlov(TypDatabazeEnum typDb, GString[] klicSlova, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, GString denikCj, GString denikSpis, bool vyskytVsechSlov, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledani>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleKlicovychSlov(TypDatabazeEnum typDb, GString[] klicSlova, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, GString denikCj, GString denikSpis, bool vyskytVsechSlov, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledani>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleUmisteni(TypDatabazeEnum typDb, GString ixs_umisteni, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledani>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleUmisteni(TypDatabazeEnum typDb, GString ixs_umisteni, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledani>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleVlastnosti(TypDatabazeEnum typDb, GString ixsSu, GString ixsFun, GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<HledaniVlastnostiEnum>[] filters);
    /// <summary>
    /// This overload replaces the params filters with a plain GGinVlastnostiFilterDto array, so an
    /// array must be passed explicitly, and its filters have a different type from the first
    /// overload's GFilter&lt;HledaniVlastnostiEnum&gt;.
    /// </summary>
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleVlastnosti(TypDatabazeEnum typDb, GString ixsSu, GString ixsFun, GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, GGinVlastnostiFilterDto[] vlastnostiFilter);
    /// <summary>
    /// HledaniDleKatastru has no listDto overload and takes GDateTime bounds datPodOd and datPodDo
    /// where the other searches take GDate. Its four GInt32 values and several GString values sit
    /// side by side, so the argument order must match exactly.
    /// </summary>
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleKatastru(TypDatabazeEnum typDb, GString ixsEsuVlastnika, GInt32 katastr, GInt32 cisloParcely1, GInt32 cisloParcely2, GString ixsFunAkt, GString ixsSuAkt, GDateTime datPodOd, GDateTime datPodDo, GString cisloPopisne, GString poznamkaKProfilu, GString ulice, GString poznamka, GInt32 mestskaCast, GInt32 castMesta, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledani>[] filters);
    /// <summary>
    /// The eight bool parameters from rozsahVeVeci to hledatDleZacatkuSlov are positional and all
    /// of one type, so a shifted argument still compiles; naming them at the call site guards
    /// against that.
    /// </summary>
    GWflSearchDataSet.WflDokumentyDataTable HledaniFulltext(TypDatabazeEnum typDb, GString hledanyText, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, bool rozsahVeVeci, bool rozsahVeVeciPodrobne, bool rozsahVPoznamce, bool rozsahVOdesilateli, bool rozsahVeZnacce, bool rozsahVUzivPoznamce, bool rozsahVVlastnostech, bool hledatDleZacatkuSlov, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, params GFilter<ColHledani>[] filters);
    GWflSearchDataSet.WflDokumentyDataTable HledaniFulltext(TypDatabazeEnum typDb, GString hledanyText, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo, bool rozsahVeVeci, bool rozsahVeVeciPodrobne, bool rozsahVPoznamce, bool rozsahVOdesilateli, bool rozsahVeZnacce, bool rozsahVUzivPoznamce, bool rozsahVVlastnostech, bool hledatDleZacatkuSlov, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledani>[] filters);
    /// <summary>
    /// Takes the area as a GInt16 oblast together with a WflctelEnum, not the TypOblastHledani used
    /// by most searches, and has no listDto overload.
    /// </summary>
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleObsahuElDokVDms(TypDatabazeEnum typDb, GInt16 oblast, GString hledanyText, KombinaceVysledkuHledaniEnum kombinaceHledani, WflctelEnum TypElpEnumValue, params GFilter<ColHledani>[] filters);
    /// <summary>
    /// Has no area parameter: only the database, the search text, the result combination and the
    /// filters.
    /// </summary>
    GWflSearchDataSet.WflDokumentyDataTable HledaniDleExternihoIdentifikatoru(TypDatabazeEnum typDb, GString hledanyText, KombinaceVysledkuHledaniEnum kombinaceHledani, params GFilter<ColHledaniDleExternihoIdentifikatoru>[] filters);
    /// <summary>
    /// Searches by a single GSearchExpression and returns an untyped DataTable. The
    /// HledaniVObsahuElektronickychDokumentu overloads below instead take separate obsahuje and
    /// neobsahuje expressions and return a whole GWflSearchDataSet.
    /// </summary>
    DataTable HledejVObsahuElektronickychDokumentu(GSearchExpression search, KombinaceVysledkuHledaniEnum kombinaceHledani, params GFilter<ColHledaniVObsahuEle>[] filters);
    /// <summary>
    /// The only member that returns nothing; it takes an array of GIxpDatZmena.
    /// </summary>
    void UlozVysledekHledani(GIxpDatZmena[] ixpDatZmenaArr);
    /// <summary>
    /// HledaniBaliku and SeznamBalikuKVlozeni share the GFilter&lt;ColHledaniBaliku&gt; filter type
    /// and the GSeznamBalikuDataSet.SeznamDataTable result, so filters built for one also fit the
    /// other.
    /// </summary>
    GSeznamBalikuDataSet.SeznamDataTable HledaniBaliku(bool _nonCaseSensitive, bool hledatIVeVnorenychULM, TypOblastHledani oblastHledani, GString ixsSpiAkt, params GFilter<ColHledaniBaliku>[] filters);
    GSeznamBalikuDataSet.SeznamDataTable SeznamBalikuKVlozeni(TypOblastHledani _oblastHledani, params GFilter<ColHledaniBaliku>[] filters);
    /// <summary>
    /// Neither filter array is params, so both must be supplied as arrays at every call. The oblast
    /// parameter is a GELEConst.SearchType rather than a TypOblastHledani.
    /// </summary>
    GWflSearchDataSet HledaniVObsahuElektronickychDokumentu(GSearchExpression obsahuje, GSearchExpression neobsahuje, bool hledatDleExpression, GString expression, KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani, WflctelEnum typDokumentu, GELEConst.SearchType oblast, TypDatabazeEnum typDb, TypVysledkuHledani typVysledku, GFilter<ColHledani>[] filtersPisemnost, GFilter<GHledaniFulltextFilterEnum>[] filtersFulltext);
    /// <summary>
    /// Obsolete in favour of the overload above, which inserts hledatDleExpression and expression
    /// after neobsahuje and otherwise keeps the same parameters in the same order.
    /// </summary>
    [System.Obsolete("Použijte stejne pojmenovanou metodu s parametry hledatDleExpression a expression")]
    GWflSearchDataSet HledaniVObsahuElektronickychDokumentu(GSearchExpression obsahuje, GSearchExpression neobsahuje, KombinaceVysledkuHledaniEnum kombinaceVysledkuHledani, WflctelEnum typDokumentu, GELEConst.SearchType oblast, TypDatabazeEnum typDb, TypVysledkuHledani typVysledku, GFilter<ColHledani>[] filtersPisemnost, GFilter<GHledaniFulltextFilterEnum>[] filtersFulltext);
  }
} // end Telvovio.Wfl.Interface
