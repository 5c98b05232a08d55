/*
 * Declares the contract for one shared component that also inherits IGAppLogic and IGObject. It
 * exposes a long, flat list of lookups, updates, checks and cancellations. Most members take a
 * GString key and often a GInt16 flag, and they return a wrapped value from Telvovio.General
 * (GString, GInt16, GInt32, GDecimal, GDate or GDateTime). A few members use plain string, bool or
 * List<GString> instead, and several return DTO types. The ActivatedObject attribute ties the
 * interface to the type name given in its argument.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Pap.Interface
{
    /// <summary>
    /// The argument is a plain string, so the compiler never checks it against a real type. If the
    /// named class is renamed or moved, this text must be changed by hand to match.
    /// </summary>
    [ActivatedObject("Telvovio.Pap.Server.GPapCommon")]
    public interface IGPapCommon : IGAppLogic, IGObject
    {
        GDecimal UpdCSch(GString a_pid_pri);

        /// <summary>
        /// Same key as UpdCSch, plus a GDecimal amount. Both overload-like members return GDecimal,
        /// so callers cannot tell from the type which of the two produced a value.
        /// </summary>
        GDecimal UpdCSchv(GString a_pid_pri, GDecimal a_castka1);

        /// <summary>
        /// Takes three GString arguments and reports through a GInt16 result. The same pattern of a
        /// GInt16 status from a write-style call recurs across most Upd members.
        /// </summary>
        GInt16 UpdSpolIxpExt(GString a_pid_pri, GString a_ixp_ext, GString a_ixp_nab);

        GString VratOkresKra(GString a_hodnota);

        GString VratIxsPri(GString a_hodnota);

        /// <summary>
        /// UpdVdko, UpdVdat, UpdVdat620, UpdVkpr, UpdVkpr510, UpdVohz, UpdVorz and UpdVpoz all
        /// share the signature (GString a_ixs, GString a_cislo, GInt16 a_priznak) returning GInt16.
        /// Picking the wrong one therefore still compiles.
        /// </summary>
        GInt16 UpdVdko(GString a_ixs, GString a_cislo, GInt16 a_priznak);

        GString VratEsuPrForma(GString a_hodnota);

        GInt32 VratEsuXxxsEsuCount(GString a_ixs_pri, GInt32 a_cis_por, GString a_ixs_esu);

        GInt32 VratFormulare(GString a_hodnota, GString a_tema, GString a_ixs_alv, GString a_ixs_frm, GInt16 a_priznak);

        GString VratIxsKrkDef2(GString a_hodnota);

        GString VratIxsPriVratIxpKeKtg(GString a_hodnota, GInt16 a_ktg_typ);

        GDecimal VratIxsPriCastky(GString a_hodnota, GInt16 a_priznak);

        GInt16 VratIxsPriVyhodnotCastky(GString a_hodnota, GInt16 a_priznak, GDecimal a_c_sch);

        GString VratKrkRozpis(GString a_hodnota, GInt16 a_hodnota2, GInt16 a_priznak);

        GInt16 VratKtgTyp(GString a_hodnota);

        GString VratPrForma(GString a_ixs_pri, GInt32 a_cis_por, GString a_ixs_esu, GInt16 a_por_cis_nab);

        GInt16 VratValidAcAg(GString a_hodnota, GString a_kniha, GString a_pripad);

        GString ObsluzElObraz(GString a_ixp, GString a_soubor, GInt16 a_priznak);

        GInt16 UpdVdat(GString a_ixs, GString a_cislo, GInt16 a_priznak);

        /// <summary>
        /// Has exactly the same signature as UpdVdat. The numeric suffix is the only difference
        /// callers can see, so the choice between the two cannot be enforced by types.
        /// </summary>
        GInt16 UpdVdat620(GString a_ixs, GString a_cislo, GInt16 a_priznak);

        GString VratIxsPriVyzvy(GString a_hodnota);

        GInt16 UpdVkpr(GString a_ixs, GString a_cislo, GInt16 a_priznak);

        GInt16 UpdVkpr510(GString a_ixs, GString a_cislo, GInt16 a_priznak);

        GString VratVkpr(GString a_hodnota);

        GString VratGincmej(GString a_hodnota);

        GDate VratIxsPriDatPredOzn(GString a_hodnota);

        GString VratEsuZast(GString a_hodnota, GString a_hodnota2, GInt16 a_hodnota3);

        GString DohledejSip(GInt16 a_priznak, GString a_hodnota);

        GString DohledejSipPpol(GInt16 a_priznak, GString a_hodnota);

        GInt16 DohledejSipPpolInp(GInt16 a_priznak, GString a_hodnota);

        /// <summary>
        /// Takes nothing and returns nothing. Any effect it has is visible only through the
        /// implementation's own state or side effects, not through this contract.
        /// </summary>
        void SetMskAdaAkce();

        /// <summary>
        /// Works on plain string rather than GString in both argument and result. Callers holding a
        /// GString must convert before calling.
        /// </summary>
        string Substring(string column);

        /// <summary>
        /// Returns plain string and needs a GInt16 year-named argument. SetMskWhere, further down,
        /// takes no argument and returns GString, so the two are not interchangeable.
        /// </summary>
        string SetMskWhereUni(GInt16 a_rok);

        GString VratAdaCislo(GString a_hodnota, GInt16 a_rok);

        GString VratVabu(GString a_hodnota, GInt16 a_priznak);

        GString VratVabuValid(GString a_hodnota, GString a_hodnota_a, GString a_hodnota_b);

        GString VratVabuValid2(GString a_hodnota_bu, GString a_hodnota_sk, GString a_hodnota_a, GString a_hodnota_b);

        GString VratVabu2(GString a_hodnota_bu, GString a_hodnota_sk, GInt16 a_priznak);

        GInt16 UpdSpolNab(GString a_hodnota, GString a_hodnota2);

        GInt16 PreevidenceEsuFin(GString a_hodnota, GString a_hodnota2, GString a_hodnota3);

        GInt16 Odukonceni(GString a_hodnota, GInt16 a_priznak);

        GString VratFormulare2(GString a_hodnota, GInt16 a_priznak);

        GString VratIxsKrkDef(GString a_hodnota);

        /// <summary>
        /// One of the few lookups not keyed by a GString. It takes a GInt16, a GDate and a flag,
        /// and returns a GDecimal.
        /// </summary>
        GDecimal VratIxsKurAg(GInt16 a_hodnota, GDate a_hodnota2, GInt16 a_priznak);

        /// <summary>
        /// Shares its (GString, GInt32, GInt16) argument shape with VratIxsPriPorcisIxp,
        /// VratIxsPriPorcis and the three VratIxsPriPorcisCount variants. Only the return type and
        /// the name tell them apart.
        /// </summary>
        GString VratIxsPriPorcisIxpZuk(GString a_pid, GInt32 a_cis, GInt16 a_por);

        GString VratIxsPriValid(GString a_hodnota);

        GInt16 ObsluzPrizView(GString a_pid, GInt16 a_priznak);

        GString VratIxsKrkRidici(GString a_hodnota);

        GString VratIxsKrkRidici2(GString a_hodnota);

        GString VratInspidOtherKtgTxt(GInt16 a_ktg_typ, GInt16 a_priznak);

        GString VratInspidOtherKtg(GString a_ixp, GInt16 a_priznak);

        GString VratIxsPriElvzOdu(GString a_hodnota);

        GDate VratIxsPriTrmPln(GString a_hodnota, GInt16 a_priznak);

        GInt16 VratIxsPriRok(GString a_hodnota, GString a_hodnota2);

        GInt16 GinLSer(GString a_hodnota, GInt16 a_priznak);

        GString VratIxsSu(GString a_pid);

        GString VratEsuBuskValid(GString a_hodnota, GString a_hodnota2, GString a_hodnota3);

        GString VratEsuSk(GString a_hodnota);

        GString VratEsuSk2(GString a_hodnota, GString a_hodnota2);

        /// <summary>
        /// UpdApza and UpdApzaG take a_cislo as GInt16, whereas the Upd family above takes it as
        /// GString. A value cannot be passed to both kinds without conversion.
        /// </summary>
        GInt16 UpdApza(GString a_ixs, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak);

        GInt16 UpdVkprG(GString a_ixs, GString a_cislo, GString a_mj, GDecimal a_pmj_sk, GString a_pop);

        /// <summary>
        /// Replaces the GInt16 flag of UpdApza with seven GDecimal amounts and a GString. The
        /// amounts are positional and all of one type, so a swapped order still compiles.
        /// </summary>
        GInt16 UpdApzaG(GString a_ixs, GInt16 a_cislo, GInt16 a_por_cis_nab, GDecimal a_c_poz, GDecimal a_c_vyd, GDecimal a_c_predp, GDecimal a_c_real, GDecimal a_c_dmi, GDecimal a_c_bvy_eu, GDecimal a_c_vyp, GString a_popis_pza);

        GString VratApza(GString a_ixs_pri, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak);

        GString VratIxsPriVyzvy2(GString a_hodnota);

        GString VratVoks(GString a_ixs_pri, GInt32 a_cislo, GString a_ixp, GInt16 a_priznak);

        /// <summary>
        /// Takes a_cislo as GInt32, the third numeric type used for a parameter of that name in
        /// this contract.
        /// </summary>
        GInt16 UpdVoksG(GString a_ixs, GInt32 a_cislo, GString a_ixp, GString a_ixs_oko, GInt16 a_id_tks, GInt16 a_id_uks, GString a_popis_oks);

        GString VratEsuBu(GString a_hodnota);

        GInt16 UpdChybaCisPor(GString a_ixs_pri, GInt16 a_por_cis_nab);

        GString VratSmlAllAbout(GString a_pid, GInt16 a_priznak);

        GInt16 VratIxsPriLim(GString a_hodnota);

        GString GetIxsPriSoudgr(GString a_hodnota, GInt16 a_priznak);

        /// <summary>
        /// Takes a plain string and returns GInt16. NastavNadTypSouZkratka takes and returns
        /// GString instead.
        /// </summary>
        GInt16 NastavNadTypSou(string a_soutez);

        GString Predani(GString a_hodnota, GString a_komu, GInt16 a_priznak, GString a_komp);

        GInt16 Ukonceni(GString a_hodnota, GString a_hlaska, GInt16 a_priznak);

        GInt16 UkonceniWfl(GString a_hodnota, GInt16 a_priznak);

        GInt16 OdukonceniWfl(GString a_hodnota, GInt16 a_priznak);

        GInt16 UpdIxsPriProPid(GString a_pid_pri, GString a_pid_ixp);

        GString InitAplKnihaMute(GString a_ixp_den);

        GString SelectForCis(GString a_tab, GInt16 a_hod);

        GInt16 VratSpolKompValid(GString a_hodnota, GString a_ixp_nab, GString a_komp_val);

        GString VratEsuTxt(GString a_hodnota);

        GString VratEsuTxt3(GString a_hodnota);

        GString VratEsuEko(GString a_hodnota);

        GInt32 VratEsuOvceXxx(GString a_hodnota, GString a_pole);

        GInt32 VratEsuOvce(GString a_hodnota);

        GInt32 VratIxsPriEsuVyhodnocen2(GString a_hodnota);

        GInt32 GetIxsPriEsuDilci(GString a_hodnota);

        GInt32 GetIxsPriEsuPrvni(GString a_hodnota);

        GInt32 VratIxsPriEsuHodnocen(GString a_hodnota);

        GInt32 VratIxsPriPorcisCountUko(GString a_pid, GInt32 a_cis, GInt16 a_por);

        GInt32 VratIxsPriPorcisCountZuk(GString a_pid, GInt32 a_cis, GInt16 a_por);

        GDate VratIxsPriDatUvOznam(GString a_hodnota);

        GString VratIxsPriPorcisIxp(GString a_pid, GInt32 a_cis, GInt16 a_por);

        GString VratIxsPriEsuPidVyh(GString a_pri, GInt16 a_por);

        GString VratIxsPriEsuPidPri(GString a_pri, GInt16 a_por);

        GInt16 VratIxsPriPorcis(GString a_pid, GInt32 a_cis, GInt16 a_priznak);

        GInt32 VratIxsPriPorcisCount(GString a_pid, GInt32 a_cis, GInt16 a_por);

        /// <summary>
        /// Takes the most mixed argument list among the lookups: keys, an ordinal pair, two
        /// GDecimal amounts and a GDate. It returns a GDecimal.
        /// </summary>
        GDecimal UpdCReal(GString a_pid_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab, GString a_pid, GDecimal a_castka1, GDecimal a_castka2, GDate a_datum);

        GInt16 StavakEsu(GString a_pri, GInt16 a_por);

        GInt16 UpdIxpNab(GString a_pid_pri, GInt16 a_por_cis_nab, GString a_pid);

        GString VratInspidOtherIxsTyp(GString a_ixs_pri, GInt16 a_priznak);

        GInt32 VratEsuCountAtrSel(GString a_hodnota);

        GInt16 VratEsuCountAtrUpd(GString a_pid, GInt32 a_pocet);

        /// <summary>
        /// AlgKontrolA through AlgKontrolEsumEsu all return GDecimal. AlgKontrolXX, AlgKontrolXSum
        /// and AlgKontrolEsumEsuXxx also take plain string arguments named l_pole, and
        /// AlgKontrolXSum takes l_where too, alongside the GString key.
        /// </summary>
        GDecimal AlgKontrolA(GString a_hodnota);

        GDecimal AlgKontrolB(GString a_hodnota);

        GDecimal AlgKontrolXX(GString a_hodnota, string l_pole);

        GDecimal AlgKontrolXSum(GString a_hodnota, string l_pole, string l_where);

        GDecimal AlgKontrolEsum(GString a_hodnota);

        GDecimal AlgKontrolFsum(GString a_hodnota);

        GDecimal AlgKontrolEsumEsuXxx(GString a_hodnota, string l_pole);

        GDecimal AlgKontrolEsumEsuEko(GString a_hodnota);

        GDecimal AlgKontrolEsumEsuIc(GString a_hodnota);

        GDecimal AlgKontrolEsumEsuRc(GString a_hodnota);

        GDecimal AlgKontrolEsumEsu(GString a_hodnota);

        GString VratAdaSpolEsu(GString a_hodnota1, GString a_hodnota2, GInt16 a_priznak);

        GInt16 UpdFormulare(GString a_pid);

        /// <summary>
        /// Takes a GInt32 row argument as well as the key. VratPozadavky, further down, takes no
        /// argument at all.
        /// </summary>
        GInt16 UpdPozadavky(GString a_pid, GInt32 a_radek);

        GString VratIxsPriKniha(GString a_hodnota);

        GDecimal VratEsuCReal(GString a_hodnota, GString a_ixp_nab);

        GDecimal VratEsuCRealSum(GString a_hodnota);

        GString VratEsuZastIdent(GString a_hodnota1, GInt16 a_hodnota2);

        GString VratIxsPriCentrAdr(GString a_hodnota);

        GInt16 VratIxsPriJistota(GString a_hodnota);

        GInt16 VratIxsPriZakon(GString a_hodnota, GInt16 a_ktg_typ);

        GInt16 VratIxsPriKri(GString a_hodnota);

        GInt16 VratEkocdap(GInt16 a_hodnota);

        GInt16 UpdCentrAdr(GString a_pid_pri, GString a_polozka1, GString a_polozka2);

        GString VratIxpNabEsu(GString a_hodnota);

        GString VratNks(GString a_pid);

        /// <summary>
        /// Here, and in VratSZv, VratVysRiz, VratKatSout, VratPredUrc and VratLimZac, a_pid is a
        /// GInt16. Elsewhere a_pid is a GString, so the name alone does not fix the type.
        /// </summary>
        GString VratDruRiz(GInt16 a_pid);

        GInt16 VratSZv(GInt16 a_pid);

        GString VratSmlouvuK(GString a_pid);

        GString VratSmlouvuKTt(GString a_pid);

        GString VratSmlouvuKTtt(GString a_pid);

        GString VratVysRiz(GInt16 a_pid);

        GString InitaplSel01Fetch(GString a_pid, GInt16 a_priznak);

        GString VratPredmZak(GString a_pid);

        GInt16 VratEvzvsso(GString a_pid);

        GString VratKatSout(GInt16 a_pid);

        GDecimal ProcMaxSpolEsu(GInt16 a_priznak, GString a_ixp, GString a_ixs_pri, GInt16 a_por_cis_nab, GDecimal a_proc_max_spol_esu);

        GInt16 OpravEvzszveCycle(GString a_pid);

        /// <summary>
        /// The only member that takes a GDateTime. OpravEvzszveCycle takes just the GString key.
        /// </summary>
        GInt16 OpravEvzszve(GString a_hodnota, GInt16 a_priznak, GDateTime a_datum, GString a_kat_sout_ext);

        GInt16 VratIxsPriPrizPredOzn(GString a_hodnota);

        GInt16 UpdPredOzn(GString a_pid_pri, GInt16 a_priz, GDate a_dat);

        GString VratIxsFunPri(GString a_hodnota);

        GInt32 VratIxsPriEsuProrovz(GString a_hodnota);

        GInt32 VratEsuOvceFin(GString a_hodnota);

        GString VratPredUrc(GInt16 a_pid);

        GInt16 VratIxsPriUrc(GString a_hodnota);

        GInt16 VratIxsPriSVz(GString a_hodnota);

        GString VratIxsPriVprc(GString a_hodnota, GInt16 a_priz_fin, GInt16 a_fin_od, GInt16 a_priznak);

        GString VratLimZac(GInt16 a_pid);

        /// <summary>
        /// Three pairs for 510, 580 and 620 each pair a single-key method with a Do method. All
        /// three Do methods share the signature (a_pid, a_schv, a_storno, GInt32 a_por_cis,
        /// l_dodatek), so the suffix alone selects the variant.
        /// </summary>
        GInt16 StornoVsePolozekFin510(GString a_pid);

        GInt16 StornoVsePolozekFin510Do(GString a_pid, GString a_schv, GString a_storno, GInt32 a_por_cis, GString l_dodatek);

        GInt16 StornoVsePolozekFin580(GString a_pid);

        GInt16 StornoVsePolozekFin580Do(GString a_pid, GString a_schv, GString a_storno, GInt32 a_por_cis, GString l_dodatek);

        GInt16 StornoVsePolozekFin620(GString a_pid);

        GInt16 StornoVsePolozekFin620Do(GString a_pid, GString a_schv, GString a_storno, GInt32 a_por_cis, GString l_dodatek);

        /// <summary>
        /// Only the 580 variant has these extra Spu and SpuFetch members. SpuFetch adds the GInt32
        /// ordinal to the Spu arguments.
        /// </summary>
        GInt16 StornoVsePolozekFin580Spu(GString a_pid, GString a_pri);

        GInt16 StornoVsePolozekFin580SpuFetch(GString a_pid, GInt32 a_por_cis, GString a_pri);

        GString VratIxsPriAcAg(GString a_hodnota);

        /// <summary>
        /// The only member with a plain bool parameter.
        /// </summary>
        GInt16 Uvolneni(GString a_hodnota, GInt16 a_priznak, bool a_zda_i_shv);

        GString VratVprcWait(GString a_hodnota);

        GInt16 UpdVohz(GString a_ixs, GString a_cislo, GInt16 a_priznak);

        GInt16 UpdVorz(GString a_ixs, GString a_cislo, GInt16 a_priznak);

        GDateTime VratIxpDatZmena(GString a_hodnota);

        GInt32 VratIxsPriEsuCount(GString a_hodnota);

        GInt16 VratIxsKrkSp(GInt16 a_hodnota, GString a_soutez, GString a_ixs_pri);

        GString NastavNadTypSouZkratka(GString a_soutez);

        /// <summary>
        /// Returns nothing, and all three arguments are passed by value. A caller receives no
        /// result through the signature.
        /// </summary>
        void VratIxsPriKrkktg(GInt16 a_priznak, GInt16 a_hodnota, GString a_pri_pid);

        GString VratIxsPriLastIxp(GString a_hodnota);

        GString VratIxsPriUvere(GString a_hodnota);

        GInt16 VratIxsPriCastReal(GString a_hodnota);

        GString VratIxsPriCisReal(GString a_hodnota);

        GInt16 UpdIxsPriCisPor(GString a_pid_pri);

        GString VratIxsPriRelCasChild(GString a_hodnota);

        GInt16 UpdDsgAkcept(GString a_pid_pri, GInt32 a_por_cis);

        GInt16 UpdVpoz(GString a_ixs, GString a_cislo, GInt16 a_priznak);

        GInt32 VratIxsPriSVzCasti(GString a_hodnota);

        GString VratIxsPriCastSouv(GString a_hodnota);

        GString VratIxsPriCastky2(GString a_hodnota, GInt16 a_priznak);

        GInt16 VratIxsPriCastSouvCislo(GString a_hodnota);

        GInt16 UpdIxsPriRoi(GString a_pid_pri, GInt16 a_vys_riz, GInt16 a_dru_riz, GInt16 a_dan_typ, GDecimal a_dan_proc, GDecimal a_c_plan_bez, GString a_ixs_pri_nad);

        GInt16 UpdIxsPriRoiSmall(GString a_pid_pri, GInt16 a_vys_riz, GInt16 a_dru_riz, GInt16 a_dan_typ, GDecimal a_dan_proc, GDecimal a_c_plan_bez, GString a_ixs_pri_nad);

        GString VratIxpAktual(GString a_hodnota);

        GString VratIxsPriZastZad(GString a_hodnota);

        GInt16 UpdCPlneni(GString a_pid_pri, GDecimal a_castka_s, GDecimal a_castka_bez);

        GInt16 AktivujDotcene(GString a_ixs_pri, GInt32 a_cis_por, GInt16 a_s_ess, GString a_ixp_nab);

        GInt32 VratIxsPriPocCisPor(GString a_pid);

        GInt16 VratIxsSEle(GString a_hodnota);

        GString VratIxsTypTxt(GString a_hodnota);

        GString VratVprcWaiting(GString a_hodnota);

        GString VratIxpUverej(GString a_hodnota);

        GInt16 ObsluzPrizRelcasM(GString a_pid, GInt16 a_priznak);

        GInt16 ObsluzPrizRelcasMPid(GString a_pid, GInt16 a_priznak);

        GInt16 VratIxsPriCast(GString a_hodnota);

        GString VratIxsPriKorektIxpWho(GString a_hodnota);

        /// <summary>
        /// Returns plain string and takes a plain string l_pole. VratIxsPriPrizRsPodri also returns
        /// plain string, while VratIxsPriPrizRsN returns GString.
        /// </summary>
        string VratIxsPriPrizXxx(GString a_hodnota, string l_pole);

        string VratIxsPriPrizRsPodri(GString a_hodnota);

        GString VratIxsPriRelcas(GString a_hodnota);

        GString VratIxsPriPrizRsN(GString a_hodnota);

        GInt16 VratIxsPriKorektIxpStav(GString a_hodnota);

        GString Prevzeti(GString a_hodnota, GString a_komu, GInt16 a_priznak, GString a_komp);

        GString EpkControl(GString a_pid_pri, GInt16 a_priznak);

        GString VratIxsPriIxpNab(GString a_hodnota, GInt16 a_priznak);

        GString VratIxsPriIxpNabSsl(GString a_hodnota, GInt32 a_hodnota2, GInt16 a_hodnota3);

        GString VratIxsPriIxpNab3(GString a_hodnota, GInt16 a_por_cis_nab);

        GInt16 VratIxsPriProStavy(GString a_hodnota, GInt16 a_priznak, GInt16 a_por_cis_nab);

        GInt16 VratIxsPriHistDok(GString a_hodnota, GInt16 a_priznak);

        GString VratIxsPriCentrAdrCount(GString a_hodnota);

        GInt32 VratIxsPriPocDok(GString a_hodnota);

        GString VratVprc(GString a_hodnota);

        /// <summary>
        /// Takes no arguments. Any variation in its GString result comes from the implementation,
        /// not from the caller.
        /// </summary>
        GString SetMskWhere();

        GInt16 VratVprcValid(GString a_hodnota, GString a_return);

        /// <summary>
        /// UpdTypPhl, UpdTypPhlEsu and UpdPriFin return nothing, unlike most Upd members, which
        /// return a GInt16.
        /// </summary>
        void UpdTypPhl(GString a_pid, GString a_typ_phl);

        void UpdTypPhlEsu(GString a_pid, GString a_typ_phl, GInt16 a_por_cis_nab);

        void UpdPriFin(GString a_pid, GInt16 a_finod, GInt16 a_findo, GInt16 a_typc);

        /// <summary>
        /// Takes five GDate values in a fixed order after the key. Because they share one type, a
        /// misordered call still compiles.
        /// </summary>
        GInt16 UpdTptPuv(GString a_pid_pri, GDate a_dat_zad_p, GDate a_dat_sml_p, GDate a_dat_kos_p, GDate a_dat_real_p, GDate a_dat_uza_p);

        GString CallTpp(GString a_ixs_pri, GString a_ixp, GInt16 a_priznak);

        GInt16 CallUda(GString a_ixs_pri, GString a_ixp, GInt16 a_priznak);

        GString NastavnadtypSpKrknas(GInt16 a_ktg_typ, GString a_soutez, GInt16 a_priznak, GString a_ixs_pri);

        GInt16 GetIxsPriEsuVyhodnocen(GString a_hodnota);

        GString RunKrkNasalg(GString a_tab, GString a_hod);

        GInt32 VratEsuOvceVyu(GString a_hodnota);

        GDate VratIxsPriDatPri(GString a_hodnota);

        GDate VratIxsPriDatPriDprij(GString a_hodnota);

        GInt16 UpdProPravaEle(GString a_pid);

        GInt16 OpravDatPri(GString a_hodnota, GInt16 a_priznak);

        GString AboutIxCentrAdr(GString a_ixs, GInt16 a_priznak);

        GString GetIxpSmlPri(GString ixp);

        GString GetGlobEsuJmeno(GString a_ixs_esu);

        GInt16 VratKtgTypZSsl(GString a_hodnota);

        GInt16 ZjistiEpk(GString a_ixs_pri, GString a_ixp, GString a_hodnota);

        GInt16 ObsluzPrizGenSml(GString a_pid, GInt16 a_por_cis_nab, GInt16 a_priznak);

        GString VratAc(GString a_ixs_pri);

        GString VratIxsTypZSsl(GString a_hodnota);

        GString InitaplSel01503(GString a_pid, GInt16 a_priznak);

        GString GetIxsOrj(GString a_hodnota);

        /// <summary>
        /// The three ref parameters must be initialised before the call. Anything the
        /// implementation assigns to them is visible to the caller afterwards, alongside the GInt32
        /// result.
        /// </summary>
        GInt32 SpgWflElpPrist(GString a_ixp, ref GInt32 a_typ_prist, ref GString a_typ_prist_txt, ref GString a_typ_prist_zkr);

        /// <summary>
        /// Same signature, including all three ref parameters, as SpgWflElpPrist.
        /// </summary>
        GInt32 GetWflOpravneni(GString a_ixp, ref GInt32 a_typ_prist, ref GString a_typ_prist_txt, ref GString a_typ_prist_zkr);

        /// <summary>
        /// Overload of GetWflOpravneni without the ref parameters. It yields only the GInt32
        /// result.
        /// </summary>
        GInt32 GetWflOpravneni(GString a_ixp);

        GString GetEsuInfo(GString a_hodnota, GInt16 a_priznak);

        /// <summary>
        /// Takes a plain string, while the Naz and Param variants below take GString.
        /// </summary>
        GString GetVlastnikWfl(string a_pid);

        GString GetVlastnikWflNaz(GString a_pid);

        GString GetVlastnikWflParam(GString a_pid);

        GString GetKlSlova(GString a_pids);

        /// <summary>
        /// This member and the five below return DTO types rather than Telvovio.General wrappers.
        /// Callers read several values from one object instead of making separate calls.
        /// </summary>
        GPapFinancovaniConstDto NastavFinancovaniConst(GString ixs_pri, GString agenda);

        GPapChangeFinDto NaplnChangeParams(GString xxxspid, GString prixxxspid);

        GRozpocetDto NaplnUniqueZaznam(GString prixxxspid);

        GString ZjistiAcVerZak(GString a_ixs_pri);

        GInt16 VratPozadavky();

        /// <summary>
        /// Takes six arguments and returns a List&lt;GString&gt;, so one call can yield any number
        /// of GString values, including none.
        /// </summary>
        List<GString> NactiIxsEsuSub(GString ixs_esu, GString ixs_pri, GInt32 cis_por, GInt16 ktg_typ, GString soutez, GString ixp);

        GParametryDetailXxxDto ParamsDetailXxx(GString ixs_pri);

        GParametrySeznamDokXxDto ParamsSeznamDokXx(GString ixs_pri, GString soutez);

        GPapDetailAccessDto NastavMenuDetXxx(GString ixs_pri);

        /// <summary>
        /// The second of the two members returning List&lt;GString&gt;. It takes only the GString
        /// key.
        /// </summary>
        List<GString> VratPidProIxsPri(GString ixs_pri);
    }
}
