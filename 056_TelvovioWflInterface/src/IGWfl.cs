/*
 * Declares six server-facing interfaces of the workflow module. Five of them carry an
 * ActivatedObject attribute whose string names a type in the Telvovio.Wfl.Server namespace. The
 * largest, IGWflLists, is a catalogue of queries. Each query takes scope arguments, such as an ixs
 * key with its IxsType, a GDate range or bool flags, and ends in a params array of typed GFilter
 * values. It returns a typed DataTable, a whole DataSet or a plain DataTable, and many queries
 * come in overload pairs where the second adds a WflListDto just before the filters. The other
 * interfaces cover parameter lookup, mail signature texts, signature and time-stamp information,
 * document access checks, and a minimal DTO carrying an ixp key.
 */
using System.Collections.Generic;
using System.Data;
using Telvovio.Gin;
//using Telvovio.Gin.Support; // namespace declared by no part
using Telvovio.Gin.Interface;
//using Telvovio.Gin.DbModel; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ids2.Interface;
using Telvovio.Ele.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute holds a plain string, so the compiler does not check it against any type;
    /// renaming or moving the named server type leaves this string stale unless it is edited too.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflLists")]
    public interface IGWflLists
    {
        /// <summary>
        /// The only method in this interface with an explicit GOrderBy array; it sits before the
        /// params filters, so callers must supply it (an empty array is allowed) before listing any
        /// filter, and both arrays use ColRedistribuceKPredani.
        /// </summary>
        SeznamPredPrevZpracDataSet.PredPrevZpracDataTable RedistribuceKPredani(GString ixsOd, IxsType odType, GString ixsSuDo, GString ixsFunCil, bool rozsirenySeznam, GOrderBy<ColRedistribuceKPredani>[] orderBy, params GFilter<ColRedistribuceKPredani>[] filters);
        /// <summary>
        /// Returns the same PredPrevZpracDataTable type as RedistribuceKPredani, so code reading
        /// one table can read the other, but it takes no ordering and filters on
        /// ColRedistribuceKPrevzeti.
        /// </summary>
        SeznamPredPrevZpracDataSet.PredPrevZpracDataTable RedistribuceKPrevzeti(GString ixsSuDo, GString ixsFunCil, GString ixsSuOd, GString ixsFunOd, bool rozsirenySeznam, params GFilter<ColRedistribuceKPrevzeti>[] filters);
        /// <summary>
        /// ZasilkyFilterSdr and ZasilkyFilterRed travel beside the column filters;
        /// RedistribuceZasilkyKPrevzeti, PrehledZasilekKPrevzeti and ZasilkyKOdeslani take the same
        /// pair, so a change to either type reaches all four.
        /// </summary>
        GSeznamZasilekDataSet.SeznamDataTable RedistribuceZasilkyKPredani(bool zaFunkci, ZasilkyFilterSdr filterSdr, ZasilkyFilterRed filterRed, params GFilter<ColRedistribuceZasilky>[] filters);
        GSeznamZasilekDataSet.SeznamDataTable RedistribuceZasilkyKPrevzeti(GString ixs, IxsType type, ZasilkyFilterSdr filterSdr, ZasilkyFilterRed filterRed, params GFilter<ColRedistribuceZasilky>[] filters);
        /// <summary>
        /// Returns nothing; its three counts come back through out parameters, which the
        /// implementation must assign before any normal return, and it accepts the same
        /// ColRedistribuceZasilky filter type as RedistribuceZasilkyKPrevzeti.
        /// </summary>
        void RedistribuceZasilkyKPrevzetiPocty(GString ixs, IxsType type, out int _vsechny, out int _kPrevzeti, out int _kZastavene, params GFilter<ColRedistribuceZasilky>[] filters);
        int GetPocetZasilek(GString ixs, IxsType type);
        /// <summary>
        /// GetPocetZasilek counts for an ixs with its IxsType, this one counts for an _ixp limited
        /// to a single StavZasilkyEnum value, and GetPoctyZasilekEntity returns a
        /// GPoctyZasilekEntity object for that key instead of one int.
        /// </summary>
        int GetPocetZasilekEntity(GString _ixp, StavZasilkyEnum _stav);
        GPoctyZasilekEntity GetPoctyZasilekEntity(GString _ixp);
        /// <summary>
        /// Takes a single sxs key in place of the scope and filter objects, yet returns the same
        /// GSeznamZasilekDataSet.SeznamDataTable as the other shipment queries.
        /// </summary>
        GSeznamZasilekDataSet.SeznamDataTable RedistribuceZasilkySdruzene(GString sxsSdruzujiciObalky, params GFilter<ColRedistribuceZasilky>[] filters);
        DokSpisListDataSet.SeznamDataTable SeznamKPrevzetiZJineAgendy(params GFilter<FilWflspid>[] filters);
        /// <summary>
        /// Here the IxsType comes before the key, the reverse of most methods in this interface; a
        /// swapped call fails to compile only because the two types differ.
        /// </summary>
        GSeznamSUProRedistribuciDataSet.SeznamDataTable SeznamSUProPredani(IxsType _typIxs, GString _ixsSuFun, params GFilter<FilGinspod>[] filters);

        /// <summary>
        /// Unlike the list queries, these two work on one DataRow: the caller passes a row it
        /// already holds and receives a DataRow back, and only GetDataRowSeznamuDokSpis also takes
        /// an _ixp key.
        /// </summary>
        DataRow GetDataRowSeznamuDokSpis(GString _ixp, DataRow _oldRow);
        DataRow GetDataRowSeznamuZasilek(DataRow _oldRow);

        SeznamVyrizeneDokumentyDataSet.SeznamVyrizeneDokumentyDataTable VyrizenePisemnosti(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni, params GFilter<ColVyrizenePisemnosti>[] filters);
        /// <summary>
        /// The second overload inserts a WflListDto just before the params filters; a call that
        /// leaves it out binds to the first overload.
        /// </summary>
        SeznamVyrizeneDokumentyDataSet.SeznamVyrizeneDokumentyDataTable VyrizenePisemnosti(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<ColVyrizenePisemnosti>[] filters);

        /// <summary>
        /// Same argument shape as VyrizenePisemnosti, but it returns SeznamVyrizeneSpisyDataTable
        /// and filters on ColVyrizeneSpisy.
        /// </summary>
        SeznamVyrizeneSpisyDataSet.SeznamVyrizeneSpisyDataTable VyrizeneSpisy(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni, params GFilter<ColVyrizeneSpisy>[] filters);
        SeznamVyrizeneSpisyDataSet.SeznamVyrizeneSpisyDataTable VyrizeneSpisy(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<ColVyrizeneSpisy>[] filters);
        
        /// <summary>
        /// The bool in this slot is named zmenaNotPodani, whereas the Vyrizene queries name theirs
        /// zmenaNotVyrizeni.
        /// </summary>
        SeznamNevyrizenePisemnostiDataSet.NevyrizenePisemnostiDataTable NevyrizenePisemnostiKeZpracovani(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, params GFilter<ColNevyrizenePisemnostiKeZpracovani>[] filters);
        SeznamNevyrizenePisemnostiDataSet.NevyrizenePisemnostiDataTable NevyrizenePisemnostiKeZpracovani(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<ColNevyrizenePisemnostiKeZpracovani>[] filters);

        /// <summary>
        /// Returns a whole SeznamPracovniStulDataSet rather than a single table, so callers pick
        /// the table they need; its FilPracovniStul filter type is shared with
        /// SeznamVsechDokumentuASpisu.
        /// </summary>
        SeznamPracovniStulDataSet SeznamPracovniStul(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, params GFilter<FilPracovniStul>[] filters);
        SeznamPracovniStulDataSet SeznamPracovniStul(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<FilPracovniStul>[] filters);

        /// <summary>
        /// Takes exactly the arguments of the first SeznamPracovniStul overload but returns one
        /// DokSpisListDataSet.SeznamDataTable.
        /// </summary>
        DokSpisListDataSet.SeznamDataTable SeznamVsechDokumentuASpisu(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, params GFilter<FilPracovniStul>[] filters);
        /// <summary>
        /// All four SeznamDokIrp queries share FilSeznamDokIrp filters and the
        /// SeznamDokIrpDataTable result, all take a WflListDto with no overload lacking it, and
        /// none takes an ixs scope.
        /// </summary>
        SeznamDokIrpDataSet.SeznamDokIrpDataTable SeznamDokIrp(GDate from, GDate to, bool zmenaNotPodani, bool podrizeneFun, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<FilSeznamDokIrp>[] filters);
        SeznamDokIrpDataSet.SeznamDokIrpDataTable SeznamDokIrpPridelenaAZamitnuta(GDate from, GDate to, bool zmenaNotPodani, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<FilSeznamDokIrp>[] filters);
        /// <summary>
        /// Adds a TypSeznamuIrpPravaPridelenaMe value ahead of the DTO; the other three IRP queries
        /// have no such argument.
        /// </summary>
        SeznamDokIrpDataSet.SeznamDokIrpDataTable SeznamDokIrpPridelenaPravaMe(GDate from, GDate to, bool zmenaNotPodani, TypSeznamuIrpPravaPridelenaMe typSeznamu, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<FilSeznamDokIrp>[] filters);
        SeznamDokIrpDataSet.SeznamDokIrpDataTable SeznamDokIrpPridelenaPrava(GDate from, GDate to, bool zmenaNotPodani, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<FilSeznamDokIrp>[] filters);

        /// <summary>
        /// The only overload pair here whose first form takes filters alone, with no scope, dates
        /// or flags.
        /// </summary>
        SeznamNevyrizeneNerozdeleneDataSet.SeznamNevyrizeneNerozdeleneDataTable NevyrizeneNerozdelene(params GFilter<ColNevyrizeneNerozdelene>[] filters);
        SeznamNevyrizeneNerozdeleneDataSet.SeznamNevyrizeneNerozdeleneDataTable NevyrizeneNerozdelene(Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<ColNevyrizeneNerozdelene>[] filters);

        SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable NevyrizeneSpisyKeZpracovani(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters);
        SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable NevyrizeneSpisyKeZpracovani(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters);

        /// <summary>
        /// Reuses both the result table and the ColNevyrizeneSpisyKeZpracovani filter type of
        /// NevyrizeneSpisyKeZpracovani, so changing that column type affects both overload pairs.
        /// </summary>
        SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable TypoveSpisy(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters);
        SeznamNevyrizeneSpisyDataSet.SeznamNevyrizeneSpisyDataTable TypoveSpisy(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotPodani, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<ColNevyrizeneSpisyKeZpracovani>[] filters);

        /// <summary>
        /// The bool comes first, ahead of the scope arguments; NeaktivniPreevidovane returns the
        /// same table type and shares the filter type but has no bool.
        /// </summary>
        NeaktivniStornovaneZtraceneDataSet.NeaktivniStornovaneZtraceneDataTable NeaktivniStornovaneZtracene(bool ztraceneNotStornovane, GString ixsOd, IxsType odType, GDate from, GDate to, params GFilter<ColNeaktivniStornovaneZtracene>[] filters);
        NeaktivniStornovaneZtraceneDataSet.NeaktivniStornovaneZtraceneDataTable NeaktivniPreevidovane(GString ixsOd, IxsType odType, GDate from, GDate to, params GFilter<ColNeaktivniStornovaneZtracene>[] filters);
        NeaktivniPreruseneDataSet.NeaktivniPreruseneDataTable NeaktivniPrerusene(GString ixsOd, IxsType odType, GDate from, GDate to, params GFilter<ColNeaktivniPrerusene>[] filters);
        NeaktivniOdeslaneDataSet.NeaktivniOdeslaneDataTable NeaktivniOdeslane(GString ixsOd, IxsType odType, GDate from, GDate to, params GFilter<ColNeaktivniOdeslane>[] filters);
        /// <summary>
        /// The only Neaktivni query that takes a zmenaNotVyrizeni flag.
        /// </summary>
        NeaktivniPriorovaneDataSet.NeaktivniPriorovaneDataTable NeaktivniPriorovaneSpisy(GString ixsOd, IxsType odType, GDate from, GDate to, bool zmenaNotVyrizeni, params GFilter<ColNeaktivniPriorovaneSpisy>[] filters);

        SeznamPredaniDataSet.SeznamPredaniDataTable PrehledKPredani(GString ixsOd, IxsType odType, params GFilter<ColPrehledKPredani>[] filters);
        SeznamPredaniDataSet.SeznamPredaniDataTable PrehledKPredani(GString ixsOd, IxsType odType, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<ColPrehledKPredani>[] filters);
        
        /// <summary>
        /// Filters use ColPrehledKPredani, the same type as PrehledKPredani, rather than a type of
        /// their own; both bool flags precede the optional DTO.
        /// </summary>
        SeznamPrevzetiDataSet.SeznamPrevzetiDataTable PrehledKPrevzeti(GString ixsFunDo, GString ixsSuDo, bool zaFunkci, bool iNaCeste, params GFilter<ColPrehledKPredani>[] filters);
        SeznamPrevzetiDataSet.SeznamPrevzetiDataTable PrehledKPrevzeti(GString ixsFunDo, GString ixsSuDo, bool zaFunkci, bool iNaCeste, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<ColPrehledKPredani>[] filters);
        
        /// <summary>
        /// Takes a source scope (ixsOd with its IxsType) plus target keys ixsSuDo and ixsFunDo and
        /// a GDate range; PrehledPrevzate mirrors this shape with the ends reversed.
        /// </summary>
        SeznamPredaneMimoUzelDataSet.SeznamPredaneMimoUzelDataTable PrehledPredaneMimoUzel(GString ixsOd, IxsType odType, bool cileneNotFyzicky, GString ixsSuDo, GString ixsFunDo, GDate fromDate, GDate toDate, params GFilter<ColPrehledPredaneMimoUzel>[] filters);
        
        /// <summary>
        /// Both ends are given as function keys with no IxsType, unlike PrehledPredaneMimoUzel.
        /// </summary>
        SeznamPredaneVRamciUzluDataSet.SeznamPredaneVRamciUzluDataTable PrehledPredaneVRamciUzlu(GString ixsFunOd, GString ixsFunDo, GDate fromDate, GDate toDate, params GFilter<ColPrehledPredaneVRamciUzlu>[] filters);

        SeznamPrevzateDataSet.SeznamPrevzateDataTable PrehledPrevzate(GString ixsDo, IxsType doType, bool cileneNotFyzicky, GString ixsSuOd, GString ixsFunOd, GDate fromDate, GDate toDate, params GFilter<ColPrehledPrevzate>[] filters);
        /// <summary>
        /// Returns an untyped DataTable, so callers read columns by name with no generated schema
        /// behind them, yet it still filters with ColPrehledPrevzate.
        /// </summary>
        DataTable PrehledDosleOdeslePosty(GString ixsSuCil, GDate fromDate, GDate toDate, params GFilter<ColPrehledPrevzate>[] filters);
        SeznamPrehledPraceDataSet.SeznamPrehledPraceDataTable PrehledUkonuPracovnika(GDate fromDate, GDate toDate, params GFilter<ColPrehledUkonuPracovnika>[] filters);
        /// <summary>
        /// pouzePosledniZmp is optional but sits before the params array, so passing filters
        /// positionally also requires passing the bool; a first argument of type GString selects
        /// this overload, while a GDate selects the one above.
        /// </summary>
        SeznamPrehledPraceDataSet.SeznamPrehledPraceDataTable PrehledUkonuPracovnika(GString IxsFun, GDate fromDate, GDate toDate, bool pouzePosledniZmp = false, params GFilter<ColPrehledUkonuPracovnika>[] filters);
        
        SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable PrehledObsahDeniku(GDate from, GDate to, bool filtrPodaneUzlem, GString ixsSu, params GFilter<ColObsahDeniku>[] filters);
        /// <summary>
        /// odCJ and doCJ are passed as a GInt32 pair with a GInt16 rok and a denik;
        /// PrehledObsahDenikuDokDleCJ takes exactly the same arguments and returns the same table
        /// type.
        /// </summary>
        SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable PrehledObsahDenikuDleCJ(GString denik, GInt32 odCJ, GInt32 doCJ, GInt16 rok, TypObsahuDenikuDleCJEnum typ, GString ixsSu, params GFilter<ColObsahDeniku>[] filters);
        SeznamObsahDenikuDataSet.SeznamObsahDenikuDataTable PrehledObsahDenikuDokDleCJ(GString denik, GInt32 odCJ, GInt32 doCJ, GInt16 rok, TypObsahuDenikuDleCJEnum typ, GString ixsSu, params GFilter<ColObsahDeniku>[] filters);
        SeznamDokumentyUzluDataSet.SeznamDokumentyUzluDataTable PrehledPisemnostiUzlu(GDate odDatumu, GDate doDatumu, params GFilter<ColPrehledPisemnostiUzlu>[] filters);
        /// <summary>
        /// These three return untyped DataTables and share ColPrehledNevyrizeneSpisyDle filters;
        /// the latter two take a GInt16 day count and an enum instead of a date range.
        /// </summary>
        DataTable PrehledNevyrizeneSpisyDleTerminu(GDate odDatumu, GDate doDatumu, params GFilter<ColPrehledNevyrizeneSpisyDle>[] filters);
        DataTable PrehledNevyrizeneSpisyDleLhutyVyrizeni(GInt16 dniExistenceSpisu, TypFiltruNevyrizeneSpisyDleLhutyVyrizeniEnum typ, params GFilter<ColPrehledNevyrizeneSpisyDle>[] filters);
        DataTable PrehledNevyrizeneSpisySPozNaProdlouzeni(GInt16 dniExistenceSpisu, TypPozadavkuProdlouzeniEnum typ, params GFilter<ColPrehledNevyrizeneSpisyDle>[] filters);
        /// <summary>
        /// Besides the returned GString, a second value comes back through out prerusenDo, which is
        /// assigned on every normal return.
        /// </summary>
        GString GetDuvodPreruseni(GString ixpSpis, out GDateTime prerusenDo);

        GSeznamZasilekDataSet.SeznamDataTable PrehledZasilekKPrevzeti(ZasilkyFilterSdr filterSdr, ZasilkyFilterRed filterRed, params GFilter<ColPrehledZasilekKPrevzeti>[] filters);
        GSeznamZasilekDataSet.SeznamDataTable PrehledZasilekKPrevzetiSdruzene(GString sxsSdruzujiciObalky, params GFilter<ColPrehledZasilekKPrevzeti>[] filters);
        /// <summary>
        /// IxsType precedes the key here, as in PrehledZasilek and SeznamSUProPredani.
        /// </summary>
        GSeznamZasilekDataSet.SeznamDataTable PrehledZasilekKOdeslani(IxsType odType, GString ixsFunOrSU, params GFilter<ColPrehledZasilekKOdeslani>[] filters);
        GSeznamZasilekDataSet.SeznamDataTable PrehledZasilek(IxsType odType, GString ixsFunOrSU, GDate odDatumu, GDate doDatumu, ZasilkyFilter typ, GString predanoSu, params GFilter<ColPrehledZasilek>[] filters);

        /// <summary>
        /// Both return untyped DataTables; PrehledBaliku is scoped only by the vlastni flag and
        /// DokumentyVlozeneDoBaliku by one ixsZup key.
        /// </summary>
        DataTable PrehledBaliku(bool vlastni, params GFilter<ColPrehledBaliku>[] filters);
        DataTable DokumentyVlozeneDoBaliku(GString ixsZup, params GFilter<ColDokumentyVlozeneDoBaliku>[] filters);

        /// <summary>
        /// The longest signature in the interface; many neighbouring parameters share a type
        /// (GString runs, GDate pairs, GInt16 arrays), so a positional call can shift values
        /// without a compiler error, and named arguments guard against such swaps.
        /// </summary>
        DataTable NavratDodejek(bool _nonCaseSensitive, GString ixp, GInt16[] sDor, GInt16[] zpusobDor, GInt16[] druhZas, GString[] kombSluzeb, bool kombSluzebJeRovna, GInt16[] typObs, GString[] ixsEsu, GString zastTxt, GString nazev, GString poznamka, GString dorSluzba, GDate datVypOd, GDate datVypDo, GDate datOdesOd, GDate datOdesDo, GDate datDorOd, GDate datDorDo, GString ixsSuStart, GString ixsFunStart, GString ixsSuAkt, GString ixsFunAkt, params GFilter<ColNavratDodejek>[] filters);
        /// <summary>
        /// Returns the typed GSeznamZasilekDataSet.SeznamDataTable, although NavratDodejek itself
        /// returns an untyped DataTable.
        /// </summary>
        GSeznamZasilekDataSet.SeznamDataTable NavratDodejekSdruzene(GString sxs, params GFilter<ColNavratDodejek>[] filters);

        /// <summary>
        /// Neither this nor SeznamTrasyWorkflow takes filters; both return an untyped DataTable for
        /// a single ixsFun.
        /// </summary>
        DataTable SeznamVecneSkupiny(GString ixsFun);
        /// <summary>
        /// Returns a whole SeznamVecnaSkupinaDataSet scoped by spisZnak and ixsFun; the second
        /// overload adds the WflListDto before the filters.
        /// </summary>
        SeznamVecnaSkupinaDataSet SeznamVecnaSkupina(GString spisZnak, GString ixsFun, GDate from, GDate to, bool zmenaNotPodani, params GFilter<FilVecnaSkupina>[] filters);
        SeznamVecnaSkupinaDataSet SeznamVecnaSkupina(GString spisZnak, GString ixsFun, GDate from, GDate to, bool zmenaNotPodani, Telvovio.Wfl.Interface.Lists.WflListDto listDto, params GFilter<FilVecnaSkupina>[] filters);

        DataTable SeznamTrasyWorkflow(GString ixsFun);
        /// <summary>
        /// The query arrives as a GSearchExpression rather than scope keys, and the result is an
        /// untyped DataTable.
        /// </summary>
        DataTable HledejVObsahuElektronickychDokumentu(GSearchExpression search, params GFilter<ColHledaniVObsahuEle>[] filters);
        
        DataTable VlastniDokumentyUzlu(GString ixsSu, GDate datumZmenyOd, GDate datumZmenyDo, params GFilter<ColVlastniDokumentyUzlu>[] filters);
        /// <summary>
        /// vraceneNotStornovane is passed with a GDate range bounded by datumZmenyOd and
        /// datumZmenyDo.
        /// </summary>
        DokSpisListDataSet.SeznamDataTable NovaPostaNeaktivni(GString ixsSuPod, bool vraceneNotStornovane, GDate datumZmenyOd, GDate datumZmenyDo, params GFilter<ColNovaPostaNeaktivni>[] filters);

        // Přehled redistribuce
        DataTable RedistribuceKPrevzetiVsechny(GString ixsSu, params GFilter<ColRedistribuceVsechny>[] filters);
        /// <summary>
        /// Shares ColRedistribuceVsechny filters with RedistribuceKPrevzetiVsechny, but returns a
        /// typed DokSpisListDataSet table while the other returns an untyped DataTable.
        /// </summary>
        DokSpisListDataSet.SeznamDataTable RedistribuceKPredaniVsechny(GString ixsSu, TypSeznamuPridelenych typ, params GFilter<ColRedistribuceVsechny>[] filters);

        // Přehledy došlé pošty
        DokSpisCiziListDataSet.SeznamDataTable PrehledyDoslaPosta(GString ixsSuPod, GDate datumOd, GDate datumDo, params GFilter<ColDoslaPosta>[] filters);
        /// <summary>
        /// Same as PrehledyDoslaPosta apart from the extra ixsSuDo key.
        /// </summary>
        DokSpisCiziListDataSet.SeznamDataTable PrehledyPredanaDoslaPosta(GString ixsSuPod, GString ixsSuDo, GDate datumOd, GDate datumDo, params GFilter<ColDoslaPosta>[] filters);

        // Přehledy dodejek
        GSeznamZasilekDataSet.SeznamDataTable PrehledyDodejkyVracene(GString ixsSu, GDate datumOd, GDate datumDo, params GFilter<ColWfldprj>[] filters);

        // Elektronické podatelny
        GElPodaniDataSet.SeznamDataTable ElPodaniNezpracovana(FiltrDleVlastnictviEnum vlastnictvi, params GFilter<ColElPodani>[] filters);
        /// <summary>
        /// Takes filters only; ElPodaniPrehledPotvrzeniDoruceni below bounds its range with
        /// GDateTime, not GDate, and returns a whole DataSet.
        /// </summary>
        GElPodaniDataSet.SeznamDataTable ElPodaniPrehled(params GFilter<ColElPodani>[] filters);
        SeznamElPodaniPrehledPotvrzeniDoruceniDataSet ElPodaniPrehledPotvrzeniDoruceni(GString ixsSuPod, GDateTime datPodOd, GDateTime datPodDo, params GFilter<ColElPodani>[] filters);

        SeznamNeprideleneDataSet SeznamNepridelene(GString ixsSu, params GFilter<FilNepridelene>[] filters);

        // zásilky
        GSeznamZasilekDataSet.SeznamDataTable ZasilkyKOdeslani(GString _ixsSu, GString _IxsFun, bool plnSsltpro, bool vlastni, ZasilkyFilterSdr filterSdr, ZasilkyFilterRed filterRed, params GFilter<ColSsltpro>[] filters);
        /// <summary>
        /// Count companion of ZasilkyKOdeslani: three out ints that must be assigned before any
        /// normal return, filtered by the same ColSsltpro type.
        /// </summary>
        void ZasilkyKOdeslaniPocty(bool _vlastni, out int _vsechny, out int _kPredani, out int _zastavene, params GFilter<ColSsltpro>[] filters);
        /// <summary>
        /// Takes ZasilkyFilterRedKPrevzeti where the other shipment queries take ZasilkyFilterRed,
        /// and returns a whole DataSet.
        /// </summary>
        SeznamZasilekKOdeslaniPrevzetiDataSet ZasilkyKPrevzeti(bool plnSsltpro, GString ixsSu, ZasilkyFilterSdr filterSdr, ZasilkyFilterRedKPrevzeti filterRed, params GFilter<ColSsltpro>[] filters);
        GSeznamZasilekDataSet.SeznamDataTable ZasilkyVypraveneVZadanemObdobi(GString ixsSu, GDate datumOd, GDate datumDo, params GFilter<ColWfldprj>[] filters);
        GSeznamZasilekDataSet.SeznamDataTable ZasilkyVypraveneVZadanemObdobiSdruzene(GString sxsObal, params GFilter<ColWfldprj>[] filters);
        SeznamProvedenychVypraveniZasilekDataSet ProvedenaVypraveniZasilekVDobe(GString ixsSu, GDate datumOd, GDate datumDo, bool vlastni, params GFilter<ColWfldprj>[] filters);
        /// <summary>
        /// Both this and VypraveneZasilky return the whole GSeznamZasilekDataSet rather than its
        /// SeznamDataTable, with ColSsltprv filters.
        /// </summary>
        GSeznamZasilekDataSet ZasilkyKVypraveni(WflczpdEnum _zpDoruceni, bool plnSsltprv, GString ixsSu, bool vlastni, ZasilkyFilterRed _typRed, params GFilter<ColSsltprv>[] filters);
        GSeznamZasilekDataSet VypraveneZasilky(bool plnSsltprv, GString ixsSu, GInt32 tridVyp, bool vlastni, params GFilter<ColSsltprv>[] filters);

        #region vyber
        /// <summary>
        /// Takes row ids as a GString array but the id column name as a plain string;
        /// SetVyberRadkuVsech below takes no id array.
        /// </summary>
        void SetVyberRadku(GString[] pids, TableOperationEnum _tabulka, string _nazevID, TypOznaceniRadkuSeznamu _newTypOznaceni);
        void SetVyberRadkuVsech(TableOperationEnum _tabulka, string _nazevID, TypOznaceniRadkuSeznamu _newTypOznaceni);
        #endregion vyber
        
        /// <summary>
        /// Returns nothing and takes a GDateTime range, not GDate like the list queries.
        /// </summary>
        void TransactionLogFileGeneratorNaplnitDataLogu(GDateTime from, GDateTime to);
    }

    [ActivatedObject("Telvovio.Wfl.Server.GWflParams")]
    public interface IGWflParams
    {
        /// <summary>
        /// The error text comes back through the out parameter errText, assigned on every normal
        /// return, separately from the returned GString.
        /// </summary>
        GString GetParametrStrediska(GString paramName, GString ixsTre, out GString errText);
    }

    [ActivatedObject("Telvovio.Wfl.Server.GWflMailInfo")]
    public interface IGWflMailInfo
    {
        GString CisPriznakPodpisuEMailuTxt(GInt16 prizVerif);
        GString CisStavPodpisuEMailuTxt(GInt16 stavVerif);
        /// <summary>
        /// Returns a bool and also fills three out parameters, all of which are assigned before any
        /// normal return, whatever the bool is.
        /// </summary>
        bool TypSouboru(GString typSoub, out GString popisTypuSouboru, out GInt16 prizPodp, out GString popisVztahuKPodpisu);
    }

    /// <summary>
    /// Besides its own members, this interface inherits IGAppLogic, so an implementation must
    /// satisfy both contracts.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflOverInfo")]
    public interface IGWflOverInfo : IGAppLogic
    {
        GWflOverInfoItem GetLastSignOrTs();
        GWflOverInfoItem GetLastSignature();
        GWflOverInfoItem GetLastTimeStamp();
        /// <summary>
        /// A nullable bool gives three outcomes, so callers must handle null on its own; a test
        /// such as "== true" treats null like false.
        /// </summary>
        bool? AllSignaturesValid();

        /// <summary>
        /// Uloží do logu záznam o stavu komunikace s CAS razitkem.
        /// </summary>
        /// <param name="aRezim">
        ///   0 = při vkládání elektronického dokumentu do spisu
        ///   1 = při přidání časového razítka ke spisu
        /// </param>
        /// <param name="typTis">
        ///   0 = podpis
        ///   1 = razítko
        /// </param>
        int SaveLogCasRazitko(GInt32 aSerCislo, GString aIxsUlo, GString aPoznamka, GInt16 aStavCallTis, GInt16 aRezim, GInt16 typTis, out GInt32 oSerCislo);

        /// <summary>
        /// Vrací seznam všech podpisů a časových razítek.
        /// </summary>
        List<GWflOverInfoItem> Signatures { get; }

        /// <summary>
        /// Vrací seznam všech podpisů, časových razítek a zpráv o doručení e-podání s potvrzením příjmu.
        /// </summary>
        List<GWflOverInfoItem> SignaturesExpanded { get; }

        /// <summary>
        /// Returns an untyped DataTable, so its columns are reached by name.
        /// </summary>
        DataTable GetResultDT();
    }

    [ActivatedObject("Telvovio.Wfl.Server.GWflPristup")]
    public interface IGWflPristup: IGAppLogic
    {
        /// <summary>
        /// For the same a_ixp key, this returns a GWflPristupInfo object while the next member
        /// returns only a GString.
        /// </summary>
        GWflPristupInfo PristupKDokumentu(GString a_ixp);
        GString PristupKDokumentuInfoONezobrazeni(GString a_ixp);
        /// <summary>
        /// Takes a GString parameter and a GInt32 kartaOpravneni in addition to the ixp key used by
        /// PristupKDokumentuInfoONezobrazeni.
        /// </summary>
        GString PristupKDokumentuInfoONezobrazeniNsesss2023(GString ixp, GString param_gin_n06_op, GInt32 kartaOpravneni); 
    }

    public interface IGWflMinimalDetailDto : Telvovio.General.IGDto, Telvovio.General.IGObject
    {
        /// <summary>
        /// Both a getter and a setter are required, so an implementation cannot expose ixp as
        /// read-only.
        /// </summary>
        GString ixp { get; set; }
    }
}
