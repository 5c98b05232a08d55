/*
 * Declares the remote contract IGWfldprj, through which a client reads, writes, counts and
 * bulk-processes zasilka records on a server object named by ActivatedObjectAttribute, with
 * ActionTyp beside it as a plain enum. A single record is addressed either by the triple ixp, lic
 * and porCislo or by a GSxs value. Bulk methods take arrays of GString or GIxpDatZmena, or take no
 * record identifiers at all. Detail reads hand their fields back through ref parameters, while
 * saves take the same fields by value and return values through out parameters. Overloads grow by
 * inserting or appending parameters, so their positional argument lists must be matched with care.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Telvovio.General;
//using Telvovio.GIS.DpeDatabase; // namespace declared by no part, nothing of it used
using Telvovio.General.ApplicationInterface;
using Telvovio.Report.Interface;
using Telvovio.Documents;
// using Telvovio.Documents.DetailDokumentuViewer;



namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server class by its full type name as a string. Renaming or moving
    /// Telvovio.Wfl.Server.GWfldprj therefore breaks activation without any compile error here.
    /// </summary>
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GWfldprj")]
    public interface IGWfldprj
    {
        #region Zasilky

        /// <summary>
        /// Vrati ID_DORUCENKY dalsiho prvku na ceste
        /// do predp. vypravny
        /// Pro pracoviste POS
        /// </summary>
        GString DalsiSpisUzelNaCesteKVypravne();

        /// <summary>
        /// Base overload. Every value after porCislo is ref, so under C# rules each argument must
        /// be an already assigned variable, not a literal. A caller that wants only a few fields
        /// still has to declare and initialise every one.
        /// </summary>
        void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo,
            ref GString idDorucenky
            , ref GString nazev
            , ref GString esuTxt
            , ref GString cj
            , ref GString spisZn
            , ref GString zastTxt
            , ref GInt16 zpusobDor
            , ref GInt16 druhZasZach
            , ref GInt16 druhZas
            , ref GInt16 typObsOb
            , ref GInt16 sDor
            , ref GString poznamka
            , ref GString st0
            , ref GString st1
            , ref GString st2
            , ref GString st3
            , ref GString st4
            , ref GString st5
            , ref GString st6
            , ref GString st7
            , ref GString podCislo
            , ref GDecimal poplatek
            , ref GDecimal vaha
            , ref GDateTime datPod
            , ref GDateTime datPrevz
            , ref GInt16 prizObal
            , ref GInt16 sOrig
            , ref GDateTime datOdes
            , ref GDateTime datPotvrz
            , ref GString ixsSuAkt
            , ref GString ixsFunAkt
            , ref GString ixsSuStart
            , ref GString ixsFunStart
            , ref GString psc
            , ref GInt16 stat
            , ref GDateTime datZmena
            , ref GString zmenuProv
            , ref GString ixsEsu
            , ref GString licZast
            , ref GInt16 porZast
            , ref GString dorSluzba
            , ref GDecimal cena
            , ref GInt16 zint
            );

        /// <summary>
        /// Same as the overload above, but adds datUloz. It is inserted after datPotvrz rather than
        /// appended. The next parameter, ixsSuAkt, is a GString, so a call moved between these two
        /// overloads without shifting its arguments fails to compile instead of binding wrongly.
        /// </summary>
        void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo,
            ref GString idDorucenky
            , ref GString nazev
            , ref GString esuTxt
            , ref GString cj
            , ref GString spisZn
            , ref GString zastTxt
            , ref GInt16 zpusobDor
            , ref GInt16 druhZasZach
            , ref GInt16 druhZas
            , ref GInt16 typObsOb
            , ref GInt16 sDor
            , ref GString poznamka
            , ref GString st0
            , ref GString st1
            , ref GString st2
            , ref GString st3
            , ref GString st4
            , ref GString st5
            , ref GString st6
            , ref GString st7
            , ref GString podCislo
            , ref GDecimal poplatek
            , ref GDecimal vaha
            , ref GDateTime datPod
            , ref GDateTime datPrevz
            , ref GInt16 prizObal
            , ref GInt16 sOrig
            , ref GDateTime datOdes
            , ref GDateTime datPotvrz
            , ref GDateTime datUloz
            , ref GString ixsSuAkt
            , ref GString ixsFunAkt
            , ref GString ixsSuStart
            , ref GString ixsFunStart
            , ref GString psc
            , ref GInt16 stat
            , ref GDateTime datZmena
            , ref GString zmenuProv
            , ref GString ixsEsu
            , ref GString licZast
            , ref GInt16 porZast
            , ref GString dorSluzba
            , ref GDecimal cena
            , ref GInt16 zint
            );

        /// <summary>
        /// Differs from the previous overload only by the trailing GBoolean prizDorFikce. Adding or
        /// dropping that one argument switches between the two.
        /// </summary>
        void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo,
            ref GString idDorucenky
            , ref GString nazev
            , ref GString esuTxt
            , ref GString cj
            , ref GString spisZn
            , ref GString zastTxt
            , ref GInt16 zpusobDor
            , ref GInt16 druhZasZach
            , ref GInt16 druhZas
            , ref GInt16 typObsOb
            , ref GInt16 sDor
            , ref GString poznamka
            , ref GString st0
            , ref GString st1
            , ref GString st2
            , ref GString st3
            , ref GString st4
            , ref GString st5
            , ref GString st6
            , ref GString st7
            , ref GString podCislo
            , ref GDecimal poplatek
            , ref GDecimal vaha
            , ref GDateTime datPod
            , ref GDateTime datPrevz
            , ref GInt16 prizObal
            , ref GInt16 sOrig
            , ref GDateTime datOdes
            , ref GDateTime datPotvrz
            , ref GDateTime datUloz
            , ref GString ixsSuAkt
            , ref GString ixsFunAkt
            , ref GString ixsSuStart
            , ref GString ixsFunStart
            , ref GString psc
            , ref GInt16 stat
            , ref GDateTime datZmena
            , ref GString zmenuProv
            , ref GString ixsEsu
            , ref GString licZast
            , ref GInt16 porZast
            , ref GString dorSluzba
            , ref GDecimal cena
            , ref GInt16 zint
            , ref GBoolean prizDorFikce
            );

        /// <summary>
        /// Keeps datUloz and inserts kombSluzeb, ixbDorucenka and prizDoruc between druhZas and
        /// typObsOb. Code moving here from an earlier overload must add those three arguments in
        /// the middle of the list, not at the end.
        /// </summary>
        void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo,
            ref GString idDorucenky
            , ref GString nazev
            , ref GString esuTxt
            , ref GString cj
            , ref GString spisZn
            , ref GString zastTxt
            , ref GInt16 zpusobDor
            , ref GInt16 druhZasZach
            , ref GInt16 druhZas
            , ref GString kombSluzeb
            , ref GString ixbDorucenka
            , ref GInt16 prizDoruc
            , ref GInt16 typObsOb
            , ref GInt16 sDor
            , ref GString poznamka
            , ref GString st0
            , ref GString st1
            , ref GString st2
            , ref GString st3
            , ref GString st4
            , ref GString st5
            , ref GString st6
            , ref GString st7
            , ref GString podCislo
            , ref GDecimal poplatek
            , ref GDecimal vaha
            , ref GDateTime datPod
            , ref GDateTime datPrevz
            , ref GInt16 prizObal
            , ref GInt16 sOrig
            , ref GDateTime datOdes
            , ref GDateTime datPotvrz
            , ref GDateTime datUloz
            , ref GString ixsSuAkt
            , ref GString ixsFunAkt
            , ref GString ixsSuStart
            , ref GString ixsFunStart
            , ref GString psc
            , ref GInt16 stat
            , ref GDateTime datZmena
            , ref GString zmenuProv
            , ref GString ixsEsu
            , ref GString licZast
            , ref GInt16 porZast
            , ref GString dorSluzba
            , ref GDecimal cena
            , ref GInt16 zint
            );

        /// <summary>
        /// Same as the previous overload, with prizEle and then prizFyz appended. Both are GInt16,
        /// so swapping them compiles silently. The write overloads of OpravZasilku and
        /// UlozitOpravitOdeslatZasilku take this pair in the opposite order, fyz first.
        /// </summary>
        void ReadWfldprjDetail(GString ixp, GString lic, GInt32 porCislo,
            ref GString idDorucenky
            , ref GString nazev
            , ref GString esuTxt
            , ref GString cj
            , ref GString spisZn
            , ref GString zastTxt
            , ref GInt16 zpusobDor
            , ref GInt16 druhZasZach
            , ref GInt16 druhZas
            , ref GString kombSluzeb
            , ref GString ixbDorucenka
            , ref GInt16 prizDoruc
            , ref GInt16 typObsOb
            , ref GInt16 sDor
            , ref GString poznamka
            , ref GString st0
            , ref GString st1
            , ref GString st2
            , ref GString st3
            , ref GString st4
            , ref GString st5
            , ref GString st6
            , ref GString st7
            , ref GString podCislo
            , ref GDecimal poplatek
            , ref GDecimal vaha
            , ref GDateTime datPod
            , ref GDateTime datPrevz
            , ref GInt16 prizObal
            , ref GInt16 sOrig
            , ref GDateTime datOdes
            , ref GDateTime datPotvrz
            , ref GDateTime datUloz
            , ref GString ixsSuAkt
            , ref GString ixsFunAkt
            , ref GString ixsSuStart
            , ref GString ixsFunStart
            , ref GString psc
            , ref GInt16 stat
            , ref GDateTime datZmena
            , ref GString zmenuProv
            , ref GString ixsEsu
            , ref GString licZast
            , ref GInt16 porZast
            , ref GString dorSluzba
            , ref GDecimal cena
            , ref GInt16 zint
            , ref GInt16 prizEle
            , ref GInt16 prizFyz
            );


        /// <summary>
        /// Oprav identifikaci zasilky
        /// </summary>
        void OpravZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 zpusobDor, GInt16 druh_zas, GString komb_sluzeb, GString id_dorucenky, GString ixs_esu, GString lic_zast, GInt16 por_zast, GString esu_txt, GString zast_txt, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 typ_obs_ob, GString poznamka);

        /// <summary>
        /// Looks the value up by GSxs rather than by the ixp, lic, porCislo triple.
        /// UlozIxbDorucenka and VymazDorucenkuZasilky are the calls here that take an ixb dorucenka
        /// value back.
        /// </summary>
        GString GetIxbDorucenky(GSxs _sxs);

        /// <summary>
        /// Takes only ixp, without lic or porCislo, so its single result is not tied to one record
        /// of the triple.
        /// </summary>
        GDateTime GetMaxDatDorucDokumentu(GString ixp);

        /// <summary>
        /// Overload of the OpravZasilku above, with priz_fyz and then priz_ele appended. The eight
        /// consecutive GStrings st0 to st7 cannot be told apart by the compiler, so their order is
        /// enforced only by position.
        /// </summary>
        void OpravZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 zpusobDor, GInt16 druh_zas, GString komb_sluzeb, GString id_dorucenky, GString ixs_esu, GString lic_zast, GInt16 por_zast, GString esu_txt, GString zast_txt, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7, GInt16 typ_obs_ob, GString poznamka, GInt16 priz_fyz, GInt16 priz_ele);
        /// <summary>
        /// Takes ixp, a text duvod and a datZmena, but no lic or porCislo.
        /// </summary>
        void ZrusOdeslaniJakoOriginal(GString ixp, GString duvod, GDateTime datZmena);

        /// <summary>
        /// Addresses the record by GSxs instead of the triple. The podCislo, poplatek, vaha and
        /// cena set passed here is also taken by UpdateVWfldprj, together with druhZas and
        /// kombSluzeb.
        /// </summary>
        void OpravZasilkuPodrobnosti(GSxs sxs, GString podCislo, GDecimal poplatek, GDecimal vaha, GDecimal cena);
        void OpravZasilkuZpusobDor(GSxs sxs, GInt16 zpusobDor);
        /// <summary>
        /// UpdateZasilky and UpdateDataZasilky each take a single GZasilkaDto. They differ only in
        /// name, so a caller picks between them by name, not by signature.
        /// </summary>
        void UpdateZasilky(GZasilkaDto _dto);
        /// <summary>
        /// First of four overloads; the other three add, singly or together, the rezimDoruc,
        /// prizFyz and prizEle trio and a trailing out oSDor. The bools novaNotOprava,
        /// smazaniZasilky, zapisDoHistorie and pouzePripravaKOdeslani are positional, so a swapped
        /// pair still compiles. C# requires the implementation to assign oPorCislo and oLic on
        /// every normal return.
        /// </summary>
        GDateTime UlozitOpravitOdeslatZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 orig,
            GInt16 zpusobDor
            , GInt16 druhZas, GInt16 druhZasZach, GString kombSluzeb, GString idDorucenky
            , GString ixsEsu, GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt
            , GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz
            , GString poznamka, GInt16 typObsOb
            , GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb
            , GDateTime datZmena, bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani
            , out GInt32 oPorCislo, out GString oLic);
        /// <summary>
        /// Adds rezimDoruc, prizFyz and prizEle just before the out parameters. All three are
        /// GInt16, so their order must match exactly.
        /// </summary>
        GDateTime UlozitOpravitOdeslatZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 orig,
            GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString kombSluzeb, GString idDorucenky
            , GString ixsEsu, GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt
            , GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz
            , GString poznamka, GInt16 typObsOb
            , GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb
            , GDateTime datZmena, bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani
            , GInt16 rezimDoruc, GInt16 prizFyz, GInt16 prizEle
            , out GInt32 oPorCislo, out GString oLic);
        /// <summary>
        /// Like the first overload, with an extra out GInt16 oSDor at the end. Out arguments need
        /// no prior assignment, unlike the ref ones in ReadWfldprjDetail.
        /// </summary>
        GDateTime UlozitOpravitOdeslatZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 orig,
            GInt16 zpusobDor
            , GInt16 druhZas, GInt16 druhZasZach, GString kombSluzeb, GString idDorucenky
            , GString ixsEsu, GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt
            , GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz
            , GString poznamka, GInt16 typObsOb
            , GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb
            , GDateTime datZmena, bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani
            , out GInt32 oPorCislo, out GString oLic, out GInt16 oSDor);
        /// <summary>
        /// Combines both extensions: the three GInt16 values before the outs and the trailing out
        /// oSDor.
        /// </summary>
        GDateTime UlozitOpravitOdeslatZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 orig,
            GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString kombSluzeb, GString idDorucenky
            , GString ixsEsu, GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt
            , GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz
            , GString poznamka, GInt16 typObsOb
            , GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb
            , GDateTime datZmena, bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani
            , GInt16 rezimDoruc, GInt16 prizFyz, GInt16 prizEle
            , out GInt32 oPorCislo, out GString oLic, out GInt16 oSDor);

        /// <summary>
        /// The counts arrive as a GInt32 odeslano_listu and a GString odeslano_nl_priloh; the
        /// second is carried as text, not as a number.
        /// </summary>
        void UlozitPoctyNaZasilku(GString _ixp, GString _lic, GInt32 _por_cislo, GInt32 odeslano_listu, GString odeslano_nl_priloh);

        /// <summary>
        /// Writes delivery values for one record of the triple. sDor, datPotvrz, datUloz and
        /// prizObal carry the same names as fields that ReadWfldprjDetailDoruceni reads back.
        /// </summary>
        void ZapisDoruceniZasilky(GString ixp, GString lic, GInt32 porCislo, GInt16 sDor, GDateTime datPotvrz, GDateTime datUloz, GString poznamkaDor, GInt16 prizObal, GDateTime datZmena);
        /// <summary>
        /// zastup and predaniNotPrevzeti are two adjacent bools. The same pair, in the same order,
        /// closes HromadnePredaniPrevzetiZasilek and the VSsltpro variants.
        /// </summary>
        void PredaniPrevzetiZasilky(GString ixp, GString lic, GInt32 porCislo, GString ixsSuNew, GString ixsFunNew, GString ixsRefZast, bool zastup, bool predaniNotPrevzeti);

        /// <summary>
        /// Narrower read than ReadWfldprjDetail. It also returns aktZnacka, ixsTyp, nazevSuAkt and
        /// nazevSuStart, which the full detail read does not. All outputs are ref, so each argument
        /// must be initialised first.
        /// </summary>
        void ReadWfldprjDetailDoruceni(GString ixp, GString lic, GInt32 porCislo
            , ref GString idDorucenky
            , ref GInt16 sDor
            , ref GString esuTxt
            , ref GString poznamka
            , ref GString podCislo
            , ref GDateTime datPotvrz
            , ref GString ixsSuStart
            , ref GString ixsFunStart
            , ref GDateTime datZmena
            , ref GString aktZnacka
            , ref GString ixsSuAkt
            , ref GString ixsFunAkt
            , ref GString ixsTyp
            , ref GString nazevSuAkt
            , ref GString nazevSuStart
            , ref GInt16 prizObal
            );
        /// <summary>
        /// Same as the overload above, with datUloz inserted after datPotvrz. The next parameter is
        /// GString ixsSuStart, so an unshifted call will not compile.
        /// </summary>
        void ReadWfldprjDetailDoruceni(GString ixp, GString lic, GInt32 porCislo
            , ref GString idDorucenky
            , ref GInt16 sDor
            , ref GString esuTxt
            , ref GString poznamka
            , ref GString podCislo
            , ref GDateTime datPotvrz
            , ref GDateTime datUloz
            , ref GString ixsSuStart
            , ref GString ixsFunStart
            , ref GDateTime datZmena
            , ref GString aktZnacka
            , ref GString ixsSuAkt
            , ref GString ixsFunAkt
            , ref GString ixsTyp
            , ref GString nazevSuAkt
            , ref GString nazevSuStart
            , ref GInt16 prizObal
            );

        /// <summary>
        /// Returns an untyped DataTable, while SeznamHistorieOdeslani returns a typed table for the
        /// same triple. Column names read from this result are not checked at compile time.
        /// </summary>
        DataTable HistorieZasilek(GString ixp, GString lic, GInt32 porCislo);

        /// <summary>
        /// Nacte seznam zasilek
        /// </summary>
        /// <remarks>
        /// Pouzit ve strance seznam odeslani dokumentu
        /// </remarks>
        SeznamOdeslaniDataSet SeznamOdeslani(GString ixp);

        /// <summary>
        /// Narrows SeznamOdeslani from the whole ixp to one lic and porCislo. Both overloads return
        /// the same typed dataset.
        /// </summary>
        SeznamOdeslaniDataSet SeznamOdeslani(GString ixp, GString lic, GInt32 porCislo);


        /// <summary>
        /// Seznam adres ESU dotcdenych identifikovanym dokumentem
        /// </summary>
        /// <remarks>
        /// Kedykoliv se meni pocet zasilek u dokumentu tak je treba
        /// smazat tuto tabulku. Ta se pak znovu naplni pri dalsim vstupu
        /// na stranku seznamu odeslani
        /// 
        /// </remarks>
        SeznamOdeslaniDataSet DotceneSubjektyDokumentu(GString ixp);

        /// <summary>
        /// Vrati pocet znovupodani pro dokument
        /// </summary>
        /// <param name="ixp">id dokumentu</param>
        /// <returns>pocet znovupodani</returns>
        GInt16 GetPocetZnovupodani(GString ixp);

        /// <summary>
        /// Vrati defaultni radek
        /// </summary>
        SeznamOdeslaniDataSet.SeznamOdeslaniRow GetDefaultRow(GString idEsu, GString lic, GInt16 poradi, SeznamOdeslaniDataSet.SeznamOdeslaniRow inoutRow);


        /// <summary>
        /// Seznam odeslani historie
        /// </summary>
        /// <param name="ixp">Identifikator spisu</param>
        SeznamHistorieOdeslaniDataSet.SeznamHistorieOdeslaniDataTable SeznamHistorieOdeslani(GString ixp, GString lic, GInt32 poradi);

        /// <summary>
        /// Returns the IGGroupResult interface, whereas HromadneOdeslani returns the concrete
        /// GGroupResult. Records are named by a GString array rather than by GSxs values.
        /// </summary>
        IGGroupResult HromadnePredaniPrevzetiZasilek(GString[] sxsArr, GString ixsSuNew, GString ixsFunNew, GString ixsRefZast, bool zastup, bool predaniNotPrevzeti);

        /// <summary>
        /// Takes no arguments, so the rows it lists are not chosen by anything the caller passes.
        /// </summary>
        DataTable SeznamHromadneZpracovanychZasilek();

        /// <summary>
        /// Each GIxpDatZmena element pairs an ixp with a datZmena, while lic and every address and
        /// delivery value are shared by the whole batch. The three trailing bools
        /// odeslatJakoOriginaly, sdruzitZasilky and generovatIdDorucenky are adjacent and
        /// positional.
        /// </summary>
        GGroupResult HromadneOdeslani(GIxpDatZmena[] ixpDatZmenaArr, GString lic
            , GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString idDorucenky
            , GString ixsEsu, GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt
            , GString poznamka, GInt16 typObsOb
            , bool odeslatJakoOriginaly
            , bool sdruzitZasilky
            , bool generovatIdDorucenky);

        /// <summary>
        /// Parameterless. ZkontrolujZasilku can also hand back an id dorucenky, through
        /// out_id_dorucenky.
        /// </summary>
        GString GenerujIdDorucenky();

        /// <summary>
        /// Spoji zasilky
        /// </summary>
        /// <param name="sxsSdruzene">Zasilky urcene ke sdruzeni v groupresultu</param>
        /// <returns>TRUE = proces probehl uspesne FALSE =; proces je prerusen uzivatelem</returns>
        bool HromadneSdruzitZasilkyZSsltpro(GString sxsSdruzene, GInt16 rezim);

        /// <summary>
        /// This call and the other ZSsltpro bulk calls take no record identifiers, so the records
        /// they touch are not selected by their arguments.
        /// </summary>
        void HromadneStornovatZasilkyZSsltpro();
        /// <summary>
        /// rezim is a GInt16 whose accepted values are not defined in this interface.
        /// </summary>
        void HromadneZastavitObnovitZasilkyProRedistribuciZSsltpro(GInt16 rezim);

        void HromadneRozdelitZasilkyZSsltpro();

        /// <summary>
        /// Vrati pocet dorucenek
        /// </summary>
        int PocetDorucenek(KriteriumPoctuDorucenekEnum kriterium, GString hodnota);

        /// <summary>
        /// Shares KriteriumPoctuDorucenekEnum with PocetDorucenek and returns int. The PocetZasilek
        /// overload keyed by ixp returns GInt16 instead; the two overloads are told apart by the
        /// type of their parameters.
        /// </summary>
        int PocetZasilek(KriteriumPoctuDorucenekEnum kriterium, GString hodnota);

        /// <summary>
        /// The dataset form and the GString[] form below take the same idDorucenky. The array form
        /// matches the sxs arrays that the bulk methods accept.
        /// </summary>
        SeznamIdZasilekDataSet SeznamIdZasilekDleIdDorucenky(GString idDorucenky);

        GString[] SeznamSxsDleIdDorucenky(GString idDorucenky);

        /// <summary>
        /// Lookup by denik, cislo and rok together, with cislo and rok as GInt16. The GString[]
        /// variant below takes the same three values.
        /// </summary>
        SeznamIdZasilekDataSet SeznamIdZasilekDleCj(GString denik, GInt16 cislo, GInt16 rok);

        GString[] SeznamSxsDleCj(GString denik, GInt16 cislo, GInt16 rok);

        /// <summary>
        /// Differs from the next overload only by the leading _sxsArr. Without that array, no
        /// records are named by the arguments.
        /// </summary>
        void HromadnePredaniPrevzetiZasilekVSsltpro(GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti);
        void HromadnePredaniPrevzetiZasilekVSsltpro(GString[] _sxsArr, GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti);
        /// <summary>
        /// Single-record form keyed by GSxs. It hands back a stranka and poradi pair, the same pair
        /// returned by PosledniPoziceACisloStrankyPodacihoArchuFunkce and GetInfoOBalickuZasilek.
        /// </summary>
        void PredaniPrevzetiZasilkyVSsltpro(GSxs sxs, GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti, out GInt32 stranka, out GInt32 poradi);

        /// <summary>
        /// Returns one typed row rather than a table for the given GSxs.
        /// </summary>
        DetailZasilkyDataSet.DetailZasilkyRow NactiDetailZasilky(GSxs sxs);

        void UpdateDataZasilky(GZasilkaDto _data);

        GZasilkaDokSpisDto GetDataDokSpisZasilky(GSxs _sxs);

        /// <summary>
        /// Stores a licMail and porCisloMail pair for a GSxs. SendDZkHKP takes the same pair
        /// alongside the record triple.
        /// </summary>
        void NastavVazbuZasilkyNaEMail(GSxs sxs, GString licMail, GInt32 porCisloMail);

        /// <summary>
        /// Reads the pair back through ref, so the caller must initialise both variables before
        /// calling.
        /// </summary>
        void NactiVazbuZasilkyNaEMail(GSxs sxs, ref GString licMail, ref GInt32 porCisloMail);
        /// <summary>
        /// Besides the bool result, it outputs out_id_dorucenky and chyba. Being out parameters,
        /// both are assigned on every normal return, whatever the bool.
        /// </summary>
        bool ZkontrolujZasilku(GString ixsEsu, GInt16 druhZas, GInt16 zpusobDor, GString kombSluzeb, GInt16 prizDoruc, GString id_dorucenky, out GString out_id_dorucenky, out GString chyba);

        /// <summary>
        /// Changes only ixsEsu on a record of the triple, whereas OpravZasilku passes the whole set
        /// of identification fields.
        /// </summary>
        void OpravEsuNaZasilce(GString ixp, GString lic, GInt32 porCislo, GString ixsEsu);
        
        /// <summary>
        /// Smaze zasilku v tabulce WFLDPRJ a v peridicke tabulce
        /// </summary>
        void SmazatZasilkuWfldprj(GSxs sxs, GDateTime datZmenaOb);

        void KontrolaOdeslani(GString ixp);

        /// <summary>
        /// Returns nothing, unlike KontrolaZahranicnihoOdeslani with its bool and message. The
        /// three bools pNew, pDel and pRezim are adjacent and positional.
        /// </summary>
        void KontrolaPredOdeslanimMailuDZ(GString ixp, GInt16 sOrig, bool pNew, bool pDel, bool pRezim);

        /// <summary>
        /// Boolean here is System.Boolean, the same type as bool in the other signatures.
        /// </summary>
        void UlozIxbDorucenka(GString aIxp, GString aLic, GInt32 aPorCislo, GString aIxbDorucenka, Boolean _zapisDoHistorie);

        /// <summary>
        /// Vrati pocet zasilek
        /// </summary>
        /// <param name="ixp">identifikator dokumentu</param>
        /// <param name="zachazeni">Zpusob zachazeni (funkce, elektronicka komunikace, uruceny adresat)</param>
        /// <returns>pocet zasilek</returns>
        GInt16 PocetZasilek(GString ixp, DruhZachazeniProPocty zachazeni);

        /// <summary>
        /// Vrati seznam trid zasilek (obchodni, neobchodni, ...) a odpovidajici pocty
        /// </summary>
        /// <param name="ixp">id dokumentu</param>
        /// <param name="typZasilek">Zpusob zachazeni (funkce, elektronicka komunikace, uruceny adresat)</param>
        DataTable PoctyZasilek(GString ixp, KriteriumPoctuZasilekEnum typZasilek);

        /// <summary>
        /// Same parameters as PoctyZasilek, but returns a single GInt16 instead of a DataTable.
        /// </summary>
        GInt16 PoctyZasilek2(GString ixp, KriteriumPoctuZasilekEnum typZasilek);

        /// <summary>
        /// Vrati pocet zasilek odpovidajici parametrum
        /// </summary>
        /// <param name="ixp">id dokumentu</param>
        /// <param name="typZasilek">Zpusob zachazeni (funkce, elektronicka komunikace, uruceny adresat)</param>
        /// <param name="kombSluzeb">kombinace sluzeb</param>
        GInt16 PocetZasilek3(GString ixp, KriteriumPoctuZasilekEnum typZasilek, GInt16 druhZas, GString kombSluzeb);
        
        /// <summary>
        /// Vrati obchodni, neobchodni , PR
        /// </summary>
        GString GetFiltrFrmPostSluzeb(GInt16 druhZas, GString sablonaSluzeb);

        /// <summary>
        /// Vrati nejvyssi prioritu
        /// </summary>
        GInt16 GetPrizDorucMax(GInt16 druhZas, GString kombSluzeb);

        /// <summary>
        /// Keyed by zpusobDor alone, unlike the neighbouring lookups that need druhZas together
        /// with kombSluzeb.
        /// </summary>
        GInt16 GetKtgZpusobDor(GInt16 zpusobDor);

        /// <summary>
        /// GetKombSluzebTxt and GetSouborObrV both take druhZas with kombSluzeb, the same pair used
        /// by GetPrizDorucMax and PocetZasilek3.
        /// </summary>
        GString GetKombSluzebTxt(GInt16 DruhZas, GString KombSluzeb);

        GString GetSouborObrV(GInt16 druhZas, GString kombSluzeb);


        SeznamPrilohEMailuDataSet SeznamPrilohZasilkyOdeslaneAdresatoviVPoslednichDnech(GString ixp, GString ixsEsu);


        void OznacZasilkuJakoZnovuzpracovanou(GSxs _sxs);


        /// <summary>
        /// Checks an array of GZasilkaEditListDto against a GPolozkyZasilkyKOpraveDto, the type
        /// HromadneOpravitZasilkyVSsltpro also takes. The message comes back as a plain string, not
        /// a GString.
        /// </summary>
        bool KontrolaZasilekPredHromadnouOpravou(GZasilkaEditListDto[] _data, GPolozkyZasilkyKOpraveDto _polozky, out string _hlaska);

        /// <summary>
        /// Needs the ixb value as well as the GSxs, plus a WflctddEnum value.
        /// </summary>
        void VymazDorucenkuZasilky(GSxs _sxs, GString _ixbDorucenky, WflctddEnum _typDuvDel);

        void HromadneOpravitZasilkyVSsltpro(GPolozkyZasilkyKOpraveDto _polozky);

        void SmazPripravenZasilkyDleSsltode();


        /// <summary>
        /// Zkontroluje mozne chyby pri odeslani zasilky do zahranici
        /// </summary>
        bool KontrolaZahranicnihoOdeslani(GString _ixsEsu, GInt16 _druhZas, out string _hlaska);

        /// <summary>
        /// The outs _kombSluzebTxt and _prizDoruc have the same types as the results of
        /// GetKombSluzebTxt and GetPrizDorucMax, which take the same druhZas and kombSluzeb inputs.
        /// </summary>
        void UpdateVWfldprj(GString _ixp, GString _lic, GInt32 _porCislo,  GInt16 _druhZas, GString _podCislo, GDecimal _poplatek, GDecimal _vaha, GDecimal _cena, GString _kombSluzeb, out GString _kombSluzebTxt, out GInt16 _prizDoruc);



        #endregion

        #region Nastaveni

        #region Udaje pro zasilky

        /// <summary>
        /// Four separate out GInt16 values. Adding a fifth changes the signature for every caller.
        /// </summary>
        void GetAktivitaEOdes(
        out GInt16 aktivita100,
        out GInt16 aktivita110,
        out GInt16 aktivita200,
        out GInt16 aktivita210
        );

        #endregion

        #region Udaje pro balik

        /// <summary>
        /// Reports the state as a plain string plus a stranka and poradi pair.
        /// </summary>
        void GetInfoOBalickuZasilek(out string _stav, out GInt32 l_stranka, out GInt32 l_poradi);

        int GetPocetZasilekVBalickuProSU();

        int GetPocetZasilekVBalickuProFunkci();

        void CreateBalicekZasilekProSU();

        #region Podaci archy

        /// <summary>
        /// Takes an ixsSu and returns a GInt32 page number. The update call below takes no
        /// arguments at all.
        /// </summary>
        GInt32 PosledniCisloStrankyPodacihoArchuProSU(GString _ixsSu);

        void UpdateCisloStrankyPodacihoArchuProSU();

        /// <summary>
        /// Returns a bool plus stranka and poradi outs. Both outs are set on every normal return,
        /// whatever the bool.
        /// </summary>
        bool PosledniPoziceACisloStrankyPodacihoArchuFunkce(GString _ixsFun, out GInt32 _stranka, out GInt32 _poradi);

        /// <summary>
        /// Writes back a stranka and poradi pair for an ixsFun, the input form of the pair read by
        /// the call above.
        /// </summary>
        void NovaPoziceACisloStrankyPodacihoArchuFunkce(GString ixsFun, GInt32 stranka, GInt32 poradi);

        #endregion

        #endregion

        #region odeslani E-Mailu z dorucovaci zkratky k neodeslanym zasilkam

        /// <summary>
        /// Besides the bool, returns a message and an int count through out parameters.
        /// </summary>
        bool KontrolaStavuZasilek(TypKontrolyStavuZasilek _typ, out string _hlaska, out int _count);

        /// <summary>
        /// Keys are GString, so lookups depend on how GString implements Equals and GetHashCode.
        /// The values are System.Drawing.Image objects, which implement IDisposable.
        /// </summary>
        Dictionary<GString, System.Drawing.Image> LoadSouborObrMSablonZasilek(); 

        /// <summary>
        /// Takes the record triple together with a licMail and porCisloMail pair, plus a
        /// newTransaction flag.
        /// </summary>
        bool SendDZkHKP(GString ixp, GString lic, GInt32 porCislo, GString licMail, GInt32 porCisloMail, bool newTransaction);

        #endregion

        #endregion
    }

    #region "Enum"

    /// <summary>
    /// Values are explicit and start at 1, so default(ActionTyp), which is 0, matches no named
    /// member. Reordering the lines does not change any value, and a new member needs its own
    /// unused number.
    /// </summary>
    public enum ActionTyp
    {
        BalickoZasilek = 1,  //prazdna   => prazdna
        BarcodeZasilek = 2, //prazdna    => nalepka
        TracingZasilek = 3, //nalepka    => nalepka
        DeleteZasilek = 4, //neexistuje  => prazdna
        DeleteBalicek = 5, //nalepka    => prazdna
        DeleteNalepka = 6, //prazdna    => neexistuje
        PrepareZasilek = 7 //prazdna    => prazdna

    }

    // KriteriumPoctuDorucenekEnum, KriteriumPoctuZasilekEnum: one definition, the fullest, in Definice.cs;
    // DruhZachazeniProPocty: in Enums.cs; WflctddEnum: in _Enums.WflZasilkyMets.cs.

    #endregion


}
