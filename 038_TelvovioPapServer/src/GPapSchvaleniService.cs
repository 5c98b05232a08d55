/*
 * Approves cases, or withdraws their approval, for the current agenda, checking each case before
 * any write. Requests enter through Schvaleni, which can wrap Trans_Commit_Schvaleni in its own
 * transaction. That method filters each row by state, workflow owner and history counts.
 * SchvaleniPripadu then runs the agenda-specific checks, and the private Schvaleni overload checks
 * the amount through Kontrola and Trans_Kontrola before it writes the approval. The HO entry
 * points and internal calls pass newTransaction false, so they run in the caller's context; with
 * schvalit false the checks run but the approval writes are skipped.
 */
using System;
using System.Collections.Generic;
using Telvovio.Gin.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Support.Database;
using Telvovio.Eko.Interface;
using Telvovio.Eko.Server;
using Telvovio.Report.Interface;
using Telvovio.Wfl.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Pap.Server
{
    /// <summary>
    /// služba pro schválení / zrušení schválení případů
    /// </summary>
    public class GPapSchvaleniService : GAppLogicService<GPapCommonArrayDto, FilNavrhy>, IGPapSchvaleni
    {
        #region constructors
        /// <summary>
        /// Backing field for PapCommon; it stays null until the property is first read.
        /// </summary>
        private GPapCommon m_PapCommon;
        public GPapCommon PapCommon
        {
            get
            {
                // Lazy creation: one GPapCommon is created on first access and reused for every
                // later call on this service instance.
                if (m_PapCommon == null)
                {

                    m_PapCommon = new GPapCommon();
                }
                return m_PapCommon;
            }
        }
        #endregion

        #region Pas_hodnoceni
        /// <summary>
        /// Ověření, zda lze provést schválení hlavního okna (kontroly)
        /// </summary>
        /// <param name="row">řádek přehledu</param>
        /// <param name="akce">"schvaleni" nebo "odschvaleni"</param>
        /// <returns>výsledek kontroly + hláška</returns>
        public GCommonReturnDto ZkontrolujPredSchvalenimHO(GPapStruDto row, GString akce)
        {
            // Wraps the single row in a one-item list, because Trans_Commit_Schvaleni always
            // iterates a list.
            var radky = new List<GPapStruDto>();
            radky.Add(row);
            // KontrolaHO true makes schvalit false in Trans_Commit_Schvaleni, so this runs the
            // checks and the messages but skips the approval and withdrawal writes.
            var dto = new GPapCommonArrayDto()
            {
                seznam = radky,
                HO = true,
                KontrolaHO = true,
                akce = akce
            };
            // newTransaction false: the call runs in the caller's server context, with no commit
            // or rollback of its own.
            return this.Schvaleni(dto, false).Data;
        }

        /// <summary>
        /// Provede schválení / zrušení schválení v hlavním okně
        /// </summary>
        /// <param name="row">řádek přehledu</param>
        /// <param name="akce">"schvaleni" nebo "odschvaleni"</param>
        /// <returns>výsledek + hláška pokud nelze schválit</returns>
        public GCommonReturnDto ProvedSchvaleniHO(GPapStruDto row, GString akce)
        {
            var radky = new List<GPapStruDto>();
            radky.Add(row);
            // Same request as the check call except KontrolaHO false, which makes schvalit true,
            // so the writes are performed.
            var dto = new GPapCommonArrayDto()
            {
                seznam = radky,
                HO = true,
                KontrolaHO = false,
                akce = akce
            };
            return this.Schvaleni(dto, false).Data;
        }
        /// <summary>
        /// Provede schválení nebo zrušení schválení pro celý přehled
        /// </summary>
        /// <param name="rq"></param>
        /// <returns>výsledek + hláška</returns>
        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Schvaleni(GServiceSaveRequest<GPapCommonArrayDto> rq)
        {
            var navrat_stru = new GCommonReturnDto();
            var agenda = PapCommon.VratAgendu();
            int pocet_ok = 0;
            var HO = rq.Data.HO;
            // schvalit is false only when HO and KontrolaHO are both true, which is the check-only
            // call from the HO window.
            var schvalit = ((rq.Data.HO && (!rq.Data.KontrolaHO)) || (!rq.Data.HO));
            // hlas is overwritten per row, so after the loop it holds the message of the last row
            // that set one.
            foreach (var item in rq.Data.seznam)
            {
                // Stops the whole batch at the first row in a forbidden state. Approval rejects
                // stav 10. Withdrawal accepts only stav 40 and stav 30 for agenda "rza" or 10 for
                // others. For example, "rza" with stav 10 and odschvaleni is rejected, and no
                // later row is processed.
                if ((item.stav == 10 && rq.Data.akce == "schvaleni") || (!(item.stav == (agenda == "rza" ? 30 : 10)) && !(item.stav == 40) && rq.Data.akce == "odschvaleni"))
                {
                    navrat_stru.hlas = GResources.GetResourceText(26650214);
                    break;
                }

                // Only evz takes the number from the row; every other agenda gets 20, which always
                // passes the 20/30/40 test below.
                var nadrizeny_cis = agenda == "evz" ? item.cislo : (GInt16)20;
                // Only the workflow owner matching the session's IxsFun may act on the case; any
                // other row just sets a message and the loop continues.
                if ((GString)PapCommon.GetVlastnikWfl((string)item.identifikator, false) == this.SessionInfo.IxsFun)
                {
                    bool pokracuj = true;
                    var nazev_phys_dok = "případu";
                    // Counts the case's history records for the given state values. A withdrawal
                    // needs exactly 1 record, and an approval is refused with 1 or 2.
                    GInt16 zaznamu_v_hpis = PapCommon.VratIxsPriProStavy(item.identifikator, (GInt16)1, (GInt16)0, false);
                    if ((rq.Data.akce == "odschvaleni" && zaznamu_v_hpis != 1) || (rq.Data.akce == "schvaleni" && (zaznamu_v_hpis == 1 || zaznamu_v_hpis == 2)))
                        pokracuj = false;
                    else
                    {
                        // If the count test passes, the case may proceed only when zmen_stav is 0
                        // and evyhod is positive; zmen_stav also chooses the singular or plural
                        // document word for the message.
                        GInt32 zmen_stav = PapCommon.VratIxsPriProuzaStav(item.identifikator, false);
                        GInt32 evyhod = PapCommon.VratIxsPriEsuHodnocen(item.identifikator, false);
                        pokracuj = zmen_stav == 0 && evyhod > 0;
                        nazev_phys_dok = zmen_stav == 1 ? "dokumentu" : "dokumentů";

                    }

                    if (pokracuj)
                    {
                        if ((nadrizeny_cis == 20) || (nadrizeny_cis == 30) || (nadrizeny_cis == 40))
                        {
                            if (rq.Data.akce == "schvaleni")
                            {
                                // pocet_ok counts only cases that SchvaleniPripadu reports as
                                // approved.
                                if (SchvaleniPripadu(item.identifikator, navrat_stru, HO, item.cisloDec, item.datum, schvalit))
                                    pocet_ok++;
                            }
                            else if (rq.Data.akce == "odschvaleni")
                            {
                                // In a check-only run the withdrawal is counted as successful
                                // without calling Odschvaleni.
                                if (schvalit)
                                {
                                    if (PapCommon.Odschvaleni(item.identifikator, false) == 1)
                                        pocet_ok++;
                                }
                                else
                                    pocet_ok++;
                            }

                        }
                        else
                            navrat_stru.hlas = "zákon neodpovídá výčtu";
                    }
                    else
                        navrat_stru.hlas = GResources.GetResourceText(26650221, new object[] {nazev_phys_dok, rq.Data.akce == "schvaleni" ? (agenda == "vfp" ? "uzavření" : "schválení") : (agenda == "vfp" ? "zrušení uzavření" : "odschválení") });

                }
                else
                {
                    //případ schvaluje někdo jiný
                    navrat_stru.hlas = GResources.GetResourceText(26650217);
                }
            }

            // Outside HO, ok is set only when exactly one row succeeded. For example, pocet_ok 2
            // leaves ok false and keeps the last row's message.
            if (!HO)
            {
                if ((pocet_ok == 1) && (rq.Data.akce == "schvaleni"))
                {
                    // The success message embeds the case's existing hlas as its second argument,
                    // so a warning set during approval is kept in the text.
                    navrat_stru.hlas = GResources.GetResourceText(26650084, new object[]
                    {
                        PapCommon.VratZkratkuAgendy(agenda), navrat_stru.hlas
                    });
                    navrat_stru.ok = true;
                }
                else if ((pocet_ok == 1) && (rq.Data.akce == "odschvaleni"))
                {
                    navrat_stru.hlas = GResources.GetResourceText(26650093, new object[]
                    {
                        PapCommon.VratZkratkuAgendy(agenda)
                    });
                    navrat_stru.ok = true;
                }
            }
            else
            {
                // In HO mode any successful row sets ok.
                if (pocet_ok > 0)
                {
                    navrat_stru.ok = true;
                }
            }

            return navrat_stru;
        }

        /// <summary>
        /// schvaluje případ zadané reference
        /// </summary>
        /// <param name="ixs_pri"></param>
        /// <param name="l_navratStru"></param>
        /// <param name="l_HO"></param>
        /// <param name="castka"></param>
        /// <param name="datum"></param>
        /// <returns></returns>
        public bool SchvaleniPripadu(GString ixs_pri, GCommonReturnDto l_navratStru, bool l_HO, GDecimal castka, GDate datum, bool schvalit)
        {
            bool schvaleno = false;
            var agenda = PapCommon.VratAgendu();
            // The EPK check applies only to agenda "evz"; for other agendas it stays off.
            bool ginEpkJede = (agenda == "evz") ? PapCommon.GinJedeEpk : false;
            GInt16 stav_limitu = PapCommon.VratIxsPriLim(ixs_pri, false);
            GInt32 end_proved_uzaver = PapCommon.VratIxsPriEsuProrovz(ixs_pri, false);
            GInt16 vyhodnocen = PapCommon.GetIxsPriEsuVyhodnocen(ixs_pri, false);
            // Sum types 8 and 2 are read here; the private Schvaleni reads type 12 and NavazatCast
            // reads types 1 and 3.
            GDecimal celk_realsum = PapCommon.VratIxsPriCastky(ixs_pri, 8, false);
            GDecimal celk_splatky = PapCommon.VratIxsPriCastky(ixs_pri, 2, false);

            GInt32 casti = new GInt32();
            if (agenda == "evz")
            {
                casti = PapCommon.VratIxsPriSVzCasti(ixs_pri, false);
            }
            GInt32 pocet_prizv_rs = 0;
            GString soudny_grupy = "";
            GInt32 rel_u_nadrizeneho = 0;
            if (agenda == "evz")
            {
                // These evz-only values come back as strings and are parsed into GInt32 values.
                pocet_prizv_rs = GInt32.Parse((string)PapCommon.VratIxsPriPrizRsN(ixs_pri, false));
                soudny_grupy = PapCommon.GetIxsPriSoudgr(ixs_pri, 1, false);
                rel_u_nadrizeneho = GInt32.Parse((string)PapCommon.VratIxsPriRelcas(ixs_pri, false));
            }

            bool aktualizujSpolk = false;
            //brát pouze u evz !

            if (ginEpkJede)
            {
                // The case is blocked by EPK when ZjistiEpk returns anything but 1, unless the
                // link flag below clears it.
                aktualizujSpolk = (PapCommon.ZjistiEpk(ixs_pri, "", "H", false) != 1);
            }

            //aktualizace pro spol. úspěšnosti
            if (rel_u_nadrizeneho == 1)
                aktualizujSpolk = false;

            // An EPK block is skipped for the "§138" court group; otherwise it sets a message and
            // no other check runs.
            if (aktualizujSpolk == true && soudny_grupy != "§138")
                l_navratStru.hlas = GResources.GetResourceText(26650075);
            else
            {
                bool kontrolaOk = true;
                if (agenda == "evz")
                {
                    if (rel_u_nadrizeneho != 1)
                    {
                        // When the case has no link to a parent, an evz case needs
                        // end_proved_uzaver 0, and then vyhodnocen 1. Both tests are waived when
                        // pocet_prizv_rs is 1 and the group is "§138".
                        if ((end_proved_uzaver == 0) || ((pocet_prizv_rs == 1) && (soudny_grupy == "§138")))
                        {
                            schvaleno = true;
                        }
                        else
                        {
                            l_navratStru.hlas = GResources.GetResourceText(26650076);
                            kontrolaOk = false;
                        }

                        if (kontrolaOk)
                        {
                            if (vyhodnocen == 1 || ((pocet_prizv_rs == 1) && (soudny_grupy == "§138")))
                            {
                                schvaleno = true;
                            }
                            else
                            {
                                l_navratStru.hlas = GResources.GetResourceText(26650077);
                                kontrolaOk = false;
                            }
                        }
                    }
                    // Outside "§138", a positive realised sum with limit state 10 blocks approval.
                    if (kontrolaOk && (soudny_grupy != "§138") && (celk_realsum > 0) && (stav_limitu == 10))
                    {
                        l_navratStru.hlas = GResources.GetResourceText(26650078);
                        kontrolaOk = false;
                    }
                    // Outside "§138", an evz case with a nonzero parts count is refused.
                    if (kontrolaOk && (soudny_grupy != "§138") && (casti != 0))
                    {
                        l_navratStru.hlas = GResources.GetResourceText(26650079);
                        kontrolaOk = false;
                    }
                }
                // epo requires vyhodnocen 1 and then a financing condition.
                if (kontrolaOk && agenda == "epo")
                {
                    if (vyhodnocen != 1)
                    {
                        l_navratStru.hlas = GResources.GetResourceText(26650080);
                        kontrolaOk = false;
                    }
                    else
                    {
                        var finan = PapCommon.VratFinAll(ixs_pri, false);
                        // Approval is refused only when all four conditions fail: typ_fin is not
                        // 10, the current year is not before fin_od, parameter xxx_def_runevi is
                        // not "1", and there are no instalments. Any one of them lets the case
                        // through.
                        if (!(finan.typ_fin == 10) && !(this.EkoParams.Rok < finan.fin_od) &&
                            !(PapCommon.NactiParam("xxx_def_runevi") == "1") && !(celk_splatky > 0))
                        {
                            l_navratStru.hlas = GResources.GetResourceText(26650081);
                            kontrolaOk = false;
                        }
                    }
                }

                if (kontrolaOk)
                {
                    // The approval runs for agenda "vfp", for HO, or when both an amount and a
                    // date were supplied; the private Schvaleni overload is called, not the
                    // request wrapper.
                    if ((agenda == "vfp") || ((!castka.IsNull) && (!datum.IsNull) && (!l_HO)) || (l_HO))
                    {
                        schvaleno = Schvaleni(ixs_pri, ref l_navratStru.hlas, castka, datum, schvalit);
                    }
                    else if ((agenda != "vfp") && (castka.IsNull) && (datum.IsNull) && (!l_HO))
                    {
                        // schválení jedním kliknutím
                        l_navratStru.ok = true;
                    }
                }
            }

            // A failed approval with a message is written to workflow history only when writes are
            // enabled.
            if ((!schvaleno && l_navratStru.hlas != "") && schvalit)
            {
                new GWflhpis().PridejZmenuDoHistorie(ixs_pri, GResources.GetResourceText(26650083), 0, 1030, 0, l_navratStru.hlas, false);
            }
            return schvaleno;
        }

        /// <summary>
        /// Performs the approval writes for one case and reports failure text back through l_hlas.
        /// </summary>
        private bool Schvaleni(GString ixs_pri, ref string l_hlas, GDecimal castka, GDate datum, bool schvalit)
        {
            var agenda = PapCommon.VratAgendu();
            bool ret = false;
            GDecimal celk_splatky = PapCommon.VratIxsPriCastky(ixs_pri, 12, false);
            GDecimal c_realsum = PapCommon.VratEsuCRealSum(ixs_pri, false);
            GDecimal l_celk_splatky;
            // The instalment base is the larger of sum type 12 and the realised sum. For example,
            // 300 against 450 gives 450.
            if (celk_splatky > c_realsum)
                l_celk_splatky = celk_splatky;
            else
                l_celk_splatky = c_realsum;

            // A missing date defaults to the current time.
            if ((datum == null) || (datum.IsNull))
                datum = new GDate(DateTime.Now);

            // csch is read before UpdateCSchWithAmount changes it, so the approval call receives
            // the earlier value.
            GDecimal csch = PapCommon.NactiCsch(ixs_pri, false);

            // "vfp" skips the amount check and approves only if the updated value or the attribute
            // counter is positive.
            if ((agenda == "vfp") && (schvalit))
            {
                GDecimal C_sch = PapCommon.UpdateCSchWithAmount(ixs_pri, castka, false);
                GInt32 counter = PapCommon.VratEsuCountAtrSel2(ixs_pri, false);
                if ((C_sch > 0) || (counter > 0))
                    ret = (PapCommon.Schvaleni(ixs_pri, l_celk_splatky, PapCommon.VratIxsPriCastky(ixs_pri, 3, false), datum, false, csch, false) == 1);
            }
            else
            {
                // With no amount supplied, the realised sum is used, so the check below compares
                // that sum with itself.
                if ((castka == null) || (castka.IsNull))
                {
                    castka = PapCommon.VratEsuCRealSum(ixs_pri, false);
                }

                var pars = new GPapSchvalParamConstDto()
                {
                    castka = castka,
                    datum = datum,
                    ixs_pri = ixs_pri,
                    dotazAno = true
                };
                // dotazAno true makes Trans_Kontrola skip the amount-mismatch question and go
                // straight to the value checks.
                var result = Kontrola(pars, false);
                if (result.Data.ok)
                {
                    if (schvalit)
                    {
                        GDecimal celk_nespl = PapCommon.UpdateCSchWithAmount(ixs_pri, castka, false);
                        // Outside evz these stay at 0 and null and sd stays empty, so only
                        // celk_nespl > 0 can trigger the approval below.
                        GInt32 rel_u_nadrizeneho = null;
                        GInt32 pocet_prizv_rs = null;
                        string sd = "";
                        if (agenda == "evz")
                        {
                            rel_u_nadrizeneho = GInt32.Parse((string)PapCommon.VratIxsPriRelcas(ixs_pri, false));
                            pocet_prizv_rs = GInt32.Parse((string)PapCommon.VratIxsPriPrizRsN(ixs_pri, false));
                            sd = PapCommon.GetIxsPriSoudgr(ixs_pri, 1, false);
                        }
                        else
                        {
                            rel_u_nadrizeneho = 0;
                        }

                        if ((celk_nespl > 0) || (rel_u_nadrizeneho == 1) || ((pocet_prizv_rs == 1) && (sd == "§138")))
                        {
                            // With a zero instalment base the amount is passed for both sums. For
                            // example, castka 200 with base 0 sends 200 and 200.
                            if (l_celk_splatky == 0)
                            {
                                ret = (PapCommon.Schvaleni(ixs_pri, castka, castka, datum, sd == "§138", csch, false) == 1);
                            }
                            else
                            {
                                ret = (PapCommon.Schvaleni(ixs_pri, l_celk_splatky, castka, datum, sd == "§138", csch, false) == 1);
                            }

                            if (ret && agenda == "evz")
                            {
                                //navázat část na nadřízený
                                GString nad_ixs = PapCommon.VratIxsPriCastSouv(ixs_pri, false);
                                // Links the part only when a parent identifier exists, using the
                                // parent's sequence number.
                                if (!nad_ixs.IsNullOrEmpty)
                                {
                                    GInt16 nad_por_cis = PapCommon.VratIxsPriCastSouvCislo(ixs_pri, false);
                                    this.NavazatCast(nad_ixs, ixs_pri, nad_por_cis);
                                }
                            }
                        }
                        //spolupracující nabídka
                        var ixp_nab1 = PapCommon.VratIxsPriIxpNab2(ixs_pri, 1, false);
                        // The offer block runs whether or not the approval call above ran.
                        var ixp_nab2 = PapCommon.VratIxsPriIxpNab2(ixs_pri, 2, false);
                        var ixp_nab3 = PapCommon.VratIxsPriIxpNab2(ixs_pri, 3, false);

                        // All three cooperating offers must be present. The stored value joins
                        // them, each followed by the separator. Its result is combined with ret,
                        // so approval returns false if this update fails.
                        if (!ixp_nab1.IsNullOrEmpty && !ixp_nab2.IsNullOrEmpty && !ixp_nab3.IsNullOrEmpty)
                        {
                            var nabCount = PapCommon.VratAdaSpolEsu(ixs_pri, "0000SE00000M", 3, false);
                            // Existing cooperating records only set a warning message and do not
                            // stop the update.
                            if (GInt32.Parse(nabCount) > 0)
                            {
                                l_hlas = GResources.GetResourceText(26650082);
                            }
                            ret = (PapCommon.UpdSpolNab(ixs_pri, ixp_nab1.Trim() + PapCommon.SeparZnak + ixp_nab2.Trim() + PapCommon.SeparZnak + ixp_nab3.Trim() + PapCommon.SeparZnak, false) == 1) && ret;
                        }
                    }
                    else
                    {
                        // In a check-only run a passed Kontrola counts as approved without
                        // writing.
                        ret = true;
                    }
                }
                else
                {
                    // On a failed check the caller receives the check's message.
                    l_hlas = result.Data.hlas;
                }
            }
            return ret;
        }

        #endregion

        /// <summary>
        /// kontrola hodnot zadaných do okna upozornění - částka a datum
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        public GServiceSaveResponse<GCommonReturnDto> Trans_Kontrola(GServiceSaveRequest<GPapSchvalParamConstDto> rq)
        {
            // Checks the amount and date entered for one case; ok stays false unless every check
            // passes.
            var navrat = new GCommonReturnDto();
            var agenda = PapCommon.VratAgendu();
            // celk_nespl here is the realised sum, against which the entered amount is compared.
            GDecimal celk_nespl = PapCommon.VratEsuCRealSum(rq.Data.ixs_pri, false);
            GInt32 rel_u_nadrizeneho = null;
            GInt32 pocet_prizv_rs = null;
            string sd = "";
            if (agenda == "evz")
            {

                rel_u_nadrizeneho = GInt32.Parse((string)PapCommon.VratIxsPriRelcas(rq.Data.ixs_pri, false));
                pocet_prizv_rs = GInt32.Parse((string)PapCommon.VratIxsPriPrizRsN(rq.Data.ixs_pri, false));
                sd = PapCommon.GetIxsPriSoudgr(rq.Data.ixs_pri, 1, false);
            }
            else
            {
                rel_u_nadrizeneho = 0;
            }
            // Outside "§138" the first pass with a differing amount returns only a question in
            // dotaz; a request with dotazAno true skips it.
            if (rq.Data.castka != celk_nespl && sd != "§138" && !rq.Data.dotazAno)
            {
                navrat.dotaz = GResources.GetResourceText(26650085);
            }
            else
            {
                GDecimal c_celk_spl = PapCommon.VratIxsPriCastky(rq.Data.ixs_pri, 12, false);
                // A missing or zero amount is refused when the case has no parent link. The "§138"
                // exception with pocet_prizv_rs 1 applies only to evz, because for other agendas
                // pocet_prizv_rs stays null.
                if (((rq.Data.castka == null) || (rq.Data.castka == 0)) && (rel_u_nadrizeneho == 0) && (!(pocet_prizv_rs == 1) || !(sd == "§138")))
                {
                    navrat.hlas = GResources.GetResourceText(26650086);
                }
                else if (rq.Data.castka < c_celk_spl)
                {
                    // An amount below sum type 12 is refused with agenda-specific wording, and
                    // that minimum is returned in castka. For example, 500 against 800 returns
                    // 800.
                    var hlaska = GResources.GetResourceText(26650087);
                    if (agenda == "vfp")
                        hlaska = GResources.GetResourceText(26650088);
                    else if (agenda == "epo")
                        hlaska = GResources.GetResourceText(26650089);
                    navrat.hlas = GResources.GetResourceText(26650090, new object[] { hlaska, GResources.GetResourceText(26650091, new object[] { c_celk_spl.ToString() }) });
                    navrat.castka = c_celk_spl;
                }
                else if ((rq.Data.datum == null))
                {
                    // The date is checked only after the amount checks pass.
                    navrat.hlas = GResources.GetResourceText(26650092);
                }
                else
                    navrat.ok = true;
            }
            return navrat;
        }

        /// <summary>
        /// Records an approved part on the parent's evz record with its amount and percentage
        /// share.
        /// </summary>
        private void NavazatCast(GString l_ixs_pri_nadri, GString ixs_pri, GInt16 l_nadri_por_cis)
        {
            GEvzvvzcDto evzec = PapCommon.NactiEvzvvzcPap(l_ixs_pri_nadri, l_nadri_por_cis, false);
            GDecimal c_cast = PapCommon.VratIxsPriCastky(ixs_pri, 1, false);
            GDecimal c_celk = PapCommon.VratIxsPriCastky(l_ixs_pri_nadri, 3, false);
            GDecimal proc = 0;
            // With a zero parent total the share falls back to c_cast / 100; otherwise it is the
            // percentage, for example 250 of 1000 gives 25.
            if (c_celk == 0)
                proc = c_cast / 100;
            else
                proc = (c_cast / c_celk * 100);

            evzec.ixs_pri_cast = ixs_pri;
            evzec.c_cast = c_cast;
            evzec.proc_cast = proc;
            evzec.zmenu_prov = this.SessionInfo.IxsZmp;
            // The record is saved with the current session's IxsZmp and activity 100.
            evzec.aktivita = 100;
            PapCommon.UpdateEvzvvzcPap(evzec, false);
        }

        /// <summary>
        /// The interface entry always opens its own transaction; internal callers use the public
        /// overload with false.
        /// </summary>
        GServiceSaveResponse<GCommonReturnDto> IGPapSchvaleni.Schvaleni(GServiceSaveRequest<GPapCommonArrayDto> rq)
        {
            return Schvaleni(rq, true);
        }

        public GServiceSaveResponse<GCommonReturnDto> Schvaleni(GServiceSaveRequest<GPapCommonArrayDto> rq, bool newTransaction = false)
        {
            try
            {
                // ReinitServerContext, Commit and Rollback run only for an owned transaction;
                // otherwise the caller decides the outcome.
                if (newTransaction)
                    base.ReinitServerContext();
                var response = Trans_Commit_Schvaleni(rq);
                if (newTransaction)
                    base.Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// As with Schvaleni, the interface call reinitialises and disconnects; internal calls
        /// reuse the caller's context.
        /// </summary>
        GServiceSaveResponse<GCommonReturnDto> IGPapSchvaleni.Kontrola(GServiceSaveRequest<GPapSchvalParamConstDto> rq)
        {
            return Kontrola(rq, true);
        }

        public GServiceSaveResponse<GCommonReturnDto> Kontrola(GServiceSaveRequest<GPapSchvalParamConstDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();
                // This path has no Commit or Rollback; only the context setup and the disconnect
                // depend on newTransaction.
                return Trans_Kontrola(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }


}
