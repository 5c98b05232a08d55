/*
 * Updates one record taken from the request's pidDto. It fills defaults and derived values on the
 * record, validates it, stores it through VerejneZakazky.UlozEvzPid, and then runs follow-up
 * writes to related tables, the workflow history and other services. Control passes through three
 * phases: normalization and derivation, checks (KontrolaDat plus local rules that jump to the END
 * label), and the store with its follow-ups. Each later phase runs only while rr.ok is still true.
 * Branches depend on record fields such as evz_stav, soutez and ktg_typ, and on the
 * NadTyp01–NadTyp03 values held on PapCommon. The returned GCommonReturnDto carries ok, an
 * accumulated message in hlas, a pipe-separated form and field name in dotaz when a local check
 * fails, and the record's ixp in hlavicka after a successful store.
 */
using Telvovio.Eko.Server;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Telvovio.Ssl.Interface;
using Telvovio.Ssl.Server;
using Telvovio.Wfl.Server;
using System;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// Implementace aplikační služby <see cref="GDetailVZService"/>
    /// </summary>
    public partial class GDetailVZService
    {
        /// <summary>
        /// rq.Data supplies the record (pidDto), the form parameters (parametry) and the field
        /// enable flags (enabled). Failures are reported through rr.ok and rr.hlas rather than by
        /// returning early, so the method always reaches the final return.
        /// </summary>
        public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Update(GServiceSaveRequest<GParamDetailDto> rq)
        {
            // inicializace odpovědi
            GCommonReturnDto rr = new GCommonReturnDto();
            // hlas starts as an empty string because many later steps append to it with += instead
            // of assigning it.
            rr.hlas = "";
            // ok starts true, and every check below can only clear it. Once it is false, the
            // remaining gated blocks and the whole store phase are skipped.
            rr.ok = true;

            // zmZP and zmZPSou are set only inside the ktg_typ 2404/2604 branch, when dates differ
            // from their saved counterparts. After the store they decide whether UpdTptPuv and
            // UpdTptSku run.
            bool zmZP = false;
            bool zmZPSou = false;

            //Read Record
            EvzspidDto o = rq.Data.pidDto;
            // p holds the comparison values that o is checked against, such as stavPuv, saveStav
            // and the *_sav dates. It also holds flags that pick branches, for example
            // special_special, prizFrs, priz_schHromPol and odschval.
            GParamsDetailDto p = rq.Data.parametry;
            // A false flag in disable means the field is editable. Only then are the next two
            // fields given defaults here.
            GDetailEnableDto disable = rq.Data.enabled;

            // Every later branch reads PapCommon.NadTyp01, NadTyp02 or NadTyp03. This call for the
            // record's ktg_typ comes before any of those reads, so it has to stay first.
            PapCommon.NastavNadTyp("ktg_typ", o.ktg_typ, false);

            //typ nadrizeneho objektu
            if (PapCommon.NadTyp02 == GInt16.Parse(113))
            {
                // When NadTyp02 is 113 it is overwritten with the value VratIxsKrkSp derives from
                // NadTyp03, soutez and ixs_pri. Every later NadTyp02 comparison therefore sees the
                // replaced value, never 113.
                PapCommon.NadTyp02 = PapCommon.VratIxsKrkSp(PapCommon.NadTyp03, o.soutez, o.ixs_pri);
            }

            if (!disable.elvz_oduvodneni_od)
            {
                // An editable but null or empty justification is stored as an empty string rather
                // than null.
                if (o.elvz_oduvodneni == null || o.elvz_oduvodneni.IsNullOrEmpty)
                {
                    o.elvz_oduvodneni = "";
                }
            }
            if (!disable.odu_zz_od)
            {
                // An editable but null odu_zz becomes 0. The post-check block below resets null or
                // negative odu_zz to 0 again, this time without looking at the flag.
                if (o.odu_zz == null || o.odu_zz.IsNull)
                {
                    o.odu_zz = 0;
                }
            }

            //výpočet hodnoty krk
            if (o.ixs_krk == null || o.ixs_krk.IsNull || o.ixs_krk == "0000ASK0A08W")
            {
                o.ixs_krk = PapCommon.DejIxsKrk(o.ktg_typ, o.soutez);
            }

            //příznak korekce
            //=================
            if (o.evz_stav == 20 && p.stavPuv < 20)
            {
                if (PapCommon.NadTyp02 == 106 || PapCommon.NadTyp02 == 108)
                {
                    //Číslo porady
                    if (o.cis_por == null || o.cis_por.IsNull || o.cis_por == 0)
                    {
                        o.cis_por = 1;
                    }
                    else
                    {
                        o.cis_por = o.cis_por + 1;
                    }
                }

                // por_cis_nab is derived from ixs_pri and cis_por after the increment above, so
                // the new cis_por is used. For NadTyp02 109 it is always recomputed. For 110 or
                // special_special it is filled only when missing or 0.
                if (PapCommon.NadTyp02 == 109)
                {
                    o.por_cis_nab = PapCommon.VratIxsPriPorcis(o.ixs_pri, o.cis_por, 1);
                }
                else if (PapCommon.NadTyp02 == 110 || p.special_special)
                {
                    if (o.por_cis_nab == null || o.por_cis_nab.IsNull || o.por_cis_nab == 0)
                    {
                        o.por_cis_nab = PapCommon.VratIxsPriPorcis(o.ixs_pri, o.cis_por, 1);
                    }
                }
            }


            // For NadTyp01 4 (other than NadTyp02 109 and special_special), lic_zast and por_zast
            // are taken from VratEsuZastIdent for ixs_pri and the por_cis_nab just computed. If
            // that lookup returns null or empty, both fields keep their incoming values.
            if (PapCommon.NadTyp01 == 4 && PapCommon.NadTyp02 != 109 && !p.special_special)
            {
                GString lic_zast_a_por = PapCommon.VratEsuZastIdent(o.ixs_pri, o.por_cis_nab);
                if (lic_zast_a_por != null && !lic_zast_a_por.IsNullOrEmpty)
                {
                    // The returned value is split on PapCommon.SeparZnak, and index 1 is read
                    // directly, so the value is expected to contain the separator. Example: "ABC"
                    // + separator + "2" gives lic_zast "ABC" and por_zast 2. A blank second part
                    // gives an empty GInt16 instead of a parse.
                    GString[] param_lic_zast_a_por = lic_zast_a_por.Split(PapCommon.SeparZnak);
                    o.lic_zast = param_lic_zast_a_por[0];
                    if (!param_lic_zast_a_por[1].Trim().IsNullOrEmpty)
                    {
                        o.por_zast = GInt16.Parse(param_lic_zast_a_por[1]);
                    }
                    else
                    {
                        o.por_zast = new GInt16();
                    }
                }
            }

            // pri stavu see_open+ se plni atribut c_mena 
            //========================================
            if ((p.open).ToString() == "11" && o.dat_vyhl != null && !o.dat_vyhl.IsNull)
            {
                o.kurz = PapCommon.VratIxsKurAg(o.mena, o.dat_vyhl, 1);
                o.m = PapCommon.VratIxsKurAg(o.mena, o.dat_vyhl, 2);
                GDecimal cena = PapCommon.VratIxsPriCastky(o.ixs_pri, 4);
                if (o.kurz > 0)
                {
                    o.c_mena = (cena / o.m / o.kurz);
                }
                else
                {
                    // A kurz of 0 or below stores c_mena as 0 rather than dividing.
                    o.c_mena = new GDecimal(0);
                }
            }

            // kontrola dat
            if (o.evz_stav != 90) // Stav ZRUŠENO
            {
                if (p.saveStav == null || p.saveStav.IsNull || p.saveStav != 90)  // Zamění zrušeno == 90
                {
                    // The false argument and rq are passed straight through. On failure only ok
                    // and the message are copied; dotaz from that check is not copied into rr.
                    GServiceSaveResponse<GCommonReturnDto> rqKontrola = KontrolaDat(rq, false);
                    if (rqKontrola.Data.ok == false)
                    {
                        rr.ok = false;
                        rr.hlas = rqKontrola.Data.hlas;
                    }
                }


            }



            // Local checks and defaults. A failing check sets a message, a dotaz target and ok
            // false, then jumps to END. That skips the remaining defaults and side effects of this
            // block, and the store phase is skipped because ok is false.
            if (rr.ok)
            {
                //kontrola záložní účet
                if (PapCommon.NactiParam("xxx_def_acxxx") == "man" && PapCommon.VratValidAcAg(o.ac_ag, o.ixp_den, o.ixs_pri) == 1)
                {
                    if (PapCommon.NadTyp03 == 2101 || PapCommon.NadTyp03 == 2401 || PapCommon.NadTyp03 == 2441 || PapCommon.NadTyp03 == 2601 || PapCommon.NadTyp03 == 2641)
                    {
                        rr.hlas = GResources.GetResourceText(26600139);
                        // dotaz names a form and a field separated by a pipe, so the caller can
                        // point the user at the field that failed.
                        rr.dotaz = "FormZakladniUdaje|ac_ag";
                        rr.ok = false;
                        goto END;
                    }
                }

                //road kontrola a nastaveni defaultnich hodnot
                //REVIZNI ZPRAVA kontrola pred ulozeni zaznamu
                //========================================
                if (o.pred_urc == null || o.pred_urc.IsNull || o.pred_urc < 0)
                {
                    o.pred_urc = 0;
                }

                //Limitovaný začátek
                if (o.lim_zac == null || o.lim_zac.IsNull || o.lim_zac < 0)
                {
                    o.lim_zac = 0;
                }
                //Odůvodnění
                if (o.odu_zz == null || o.odu_zz.IsNull || o.odu_zz < 0)
                {
                    o.odu_zz = 0;
                }

                //Kategorie připomínky
                if (o.kat_pru == null || o.kat_pru.IsNull || o.kat_pru < 0)
                {
                    o.kat_pru = 0;
                }

                //Délka 
                if (o.cis_duz == null || o.cis_duz.IsNull || o.cis_duz < 0)
                {
                    o.cis_duz = 0;
                }

                //Forma 
                if (o.pr_forma == null || o.pr_forma.IsNull || o.pr_forma < "")
                {
                    // A null form code is replaced by "000".
                    o.pr_forma = "000";
                }

                // ZPRÁVA O KONTROLE VEŘEJNÉ ZAKÁZKY - kontrola pred ulozeni
                //==========================================
                if (o.ktg_typ == 2404 || o.ktg_typ == 2604)
                {

                    //přečíst z plneho datove hodnoty
                    if (o.dat_kos_p_n != null && !o.dat_kos_p_n.IsNull)
                    {
                        o.dat_kos_p = new GDate((DateTime)o.dat_kos_p_n);
                    }
                    if (o.dat_real_p_n != null && !o.dat_real_p_n.IsNull)
                    {
                        o.dat_real_p = new GDate((DateTime)o.dat_real_p_n);
                    }
                    if (o.dat_sml_p_n != null && !o.dat_sml_p_n.IsNull)
                    {
                        o.dat_sml_p = new GDate((DateTime)o.dat_sml_p_n);
                    }
                    if (o.dat_uza_p_n != null && !o.dat_uza_p_n.IsNull)
                    {
                        o.dat_uza_p = new GDate((DateTime)o.dat_uza_p_n);
                    }
                    if (o.dat_zad_p_n != null && !o.dat_zad_p_n.IsNull)
                    {
                        o.dat_zad_p = new GDate((DateTime)o.dat_zad_p_n);
                    }



                    //Kontrola datumů plnění
                    if (o.dat_kos_p != p.dat_kos_sav ||
                        o.dat_real_p != p.dat_real_sav ||
                        o.dat_sml_p != p.dat_sml_sav ||
                        o.dat_uza_p != p.dat_uza_sav ||
                        o.dat_zad_p != p.dat_zad_sav)
                    {
                        zmZP = true;
                        if (o.popis == null || o.popis.IsNullOrEmpty)
                        {
                            rr.hlas = GResources.GetResourceText(26600140);
                            rr.dotaz = "FormHlavicka|popis";
                            rr.ok = false;
                            goto END;
                        }
                    }
                    //kontrolaSIU
                    if (GDate.Parse(o.dat_uza_s) != p.dat_uzaS_sav)
                    {
                        zmZPSou = true;
                    }
                }
                //STAV PRIŘADIT 
                //====================================
                if (o.vys_riz == 30 || o.vys_riz == 60 || o.vys_riz == 70)
                {
                    o.priz_rs_nad = new GInt16(1);
                }
                else
                {
                    o.priz_rs_nad = new GInt16(0);
                }
                //PŘÍZNAK ÚPRAVY ČASOVÝCH LIMITŮ 
                //==============================
                if (o.priz_cast == 1 && o.soutez != "§138")
                {
                    o.priz_relcas_m = new GInt16(1);
                }
                else
                {
                    o.priz_relcas_m = new GInt16(0);
                }
                // When prizFrs is set, the parent record named by ixs_pri_nad is read from
                // vas.evzspri. The child flags priz_rs_dil and priz_relcas_c are derived from it.
                if (p.prizFrs)
                {
                    #region načtěni nadřízeného statusu Evř 

                    GDataTable nast_st_evr_nadr = new GDataTable();
                    // The columns are later read by position, so their order in this SELECT must
                    // match the [0] and [1] indexes below.
                    FillDataTable(nast_st_evr_nadr, "SELECT priz_rs_nad, priz_relcas_m FROM vas.evzspri " +
                                                            "where ixs_pri = ?", o.ixs_pri_nad.Trim());

                    #endregion
                    // With no parent row, priz_rs_dil and priz_relcas_c keep their incoming
                    // values.
                    if (nast_st_evr_nadr.Rows.Count > 0)
                    {
                        // A child flag is 1 only when the parent's flag is "1" and the record's
                        // own flag computed above is 0. Example: parent priz_rs_nad "1" and own
                        // vys_riz 10 give own priz_rs_nad 0, so priz_rs_dil becomes 1.
                        if (nast_st_evr_nadr.Rows[0][0].ToString() == "1"
                            && o.priz_rs_nad == 0)
                        {
                            o.priz_rs_dil = 1;
                        }
                        else
                        {
                            o.priz_rs_dil = 0;
                        }
                        if (nast_st_evr_nadr.Rows[0][1].ToString() == "1"
                            && o.priz_relcas_m == 0)
                        {
                            o.priz_relcas_c = 1;
                        }
                        else
                        {
                            o.priz_relcas_c = 0;
                        }
                    }
                }

                /**
                 *  volání při  rozesah dílčí (při vzniku dílčí zakázek/frsu)
                 * */
                if (o.priz_rs_dil == 1 && o.ixs_pri != null && o.ixs_pri.IsNullOrEmpty &&
                        PapCommon.VratIxsPriEsuCount(o.ixs_pri) <= 0 &&
                        o.evz_stav == 30 &&
                        o.soutez == @"§138 kat." &&
                        o.evz_stav == 30 &&
                        PapCommon.NadTyp03 == 2601)
                {
                    // If the three VratVkdn lookups match, message 26600145 replaces hlas and
                    // UlozVkdn runs for ixs_pri and ixp.
                    if (VerejneZakazky.VratVkdn(o.ixs_pri, 1, o.ixp, 2) == "" &&
                        VerejneZakazky.VratVkdn(o.ixs_pri_nad, 1, o.ixs_pri_nad, 2) == "1" &&
                        VerejneZakazky.VratVkdn(o.ixs_pri_nad, 1, o.ixs_pri_nad, 3) == "0000ASB0A00O")
                    {
                        rr.hlas = GResources.GetResourceText(26600145);
                        UlozVkdn(o.ixs_pri, o.ixp);

                    }
                    //init default hodnoty
                    InitDataFrs(rq.Data);

                    //ulož hodnoty do tabulky evz_sou
                    o.cis_por = 1;
                    GEvzssouDto s = new GEvzssouDto();
                    s.ixs_pri = o.ixs_pri;
                    s.cis_por = GInt32.Parse(1);
                    VerejneZakazky.SaveEvzssou(s);
                }

                // UpdIxsPriCastP runs when a parent is set, soutez is not "§138 kat.", and
                // VratIxsPriRelcas reports "1" for that parent.
                if (o.ixs_pri_nad != null && !o.ixs_pri_nad.IsNullOrEmpty && o.soutez != "§138 kat." &&
                    PapCommon.VratIxsPriRelcas(o.ixs_pri_nad) == "1")
                {
                    UpdIxsPriCastP(o.ixs_pri);
                }


                //Update eko-vazba
                if (p.ixsPriNadSave != null && p.ixsPriNadSave.IsNullOrEmpty && (PapCommon.NadTyp02 == 101 || PapCommon.NadTyp02 == 102))
                {
                    if (o.evz_stav == 30)
                    {
                        if (o.ixs_pri_nad == null || o.ixs_pri_nad.IsNull)
                        {
                            UpdEsuInitDns(o.ixs_pri, o.ixs_pri_nad);
                        }
                    }
                }



                #region rozsireni rozesahu PP

                // For NadTyp03 2607, the evz_sou row for ixs_pri and the current cis_por is
                // loaded, or created from ixs_pri, soutez and s_sou when absent.
                if (PapCommon.NadTyp03 == 2607)
                {
                    GInt32 cispor = PapCommon.VratIxsPriPocCisPor(o.ixs_pri);

                    GEvzssouDto _nabidkaDto = VerejneZakazky.NactiEvzSou(o.ixs_pri, o.cis_por);
                    if (_nabidkaDto == null)
                    {
                        _nabidkaDto = new GEvzssouDto();
                        _nabidkaDto.ixs_pri = o.ixs_pri;
                        _nabidkaDto.soutez = o.soutez;
                        _nabidkaDto.s_sou = o.s_sou;

                    }
                    // The row's cis_por is set from VratIxsPriPocCisPor, with 0 mapped to 1,
                    // before saving. Example: 0 gives 1 and 3 gives 3. UpdIxsPriCisPor then runs
                    // for the record.
                    if (cispor == 0)
                    {
                        _nabidkaDto.cis_por = GInt32.Parse(1);
                    }
                    else
                    {
                        _nabidkaDto.cis_por = cispor;
                    }
                    VerejneZakazky.SaveEvzssou(_nabidkaDto);

                    PapCommon.UpdIxsPriCisPor(o.ixs_pri);

                }

                #endregion


                // For soutez "§138", state 30 and NadTyp03 2621, the save is blocked with message
                // 26600142 in one case only. The ixp-level type 2 lookup must be empty, the
                // record-level type 2 must be "1", and type 3 must differ from the listed key. Any
                // other combination leaves priznakVkdn at 0.
                if (o.soutez == "§138" && o.evz_stav == 30 && PapCommon.NadTyp03 == 2621)
                {
                    int priznakVkdn = 0;
                    if (VerejneZakazky.VratVkdn(o.ixs_pri, 1, o.ixp, 2) == "")
                    {
                        priznakVkdn = 0;
                        if (VerejneZakazky.VratVkdn(o.ixs_pri, 1, o.ixs_pri, 2) == "1")
                        {
                            if (VerejneZakazky.VratVkdn(o.ixs_pri, 1, o.ixs_pri, 3) == "0000ASB0A00O")
                            {
                                priznakVkdn = 0;
                            }
                            else
                            {
                                priznakVkdn = 1;
                            }
                        }
                    }
                    if (priznakVkdn == 1)
                    {
                        rr.hlas = GResources.GetResourceText(26600142);
                        rr.ok = false;
                    }
                }


                // END is the target of the goto jumps above. The empty statement follows it
                // because a label has to precede a statement.
                END:
                ;
            }
            // The store phase runs only when every check above left ok true.
            if (rr.ok)
            {
                //povolena kontrola HO
                if (rq.Data.kontrolaHO != 0)
                {
                    GString hlasekHO = new GString();
                    if (rq.Data.dokument != null)
                    {
                        // Before storing, the document's delivery gets the record's ixs_esu when
                        // its own ixs_esu is empty. The response of OpravaDokumentuProEko is not
                        // inspected.
                        if (rq.Data.pidDto.ixs_esu != null && rq.Data.dokument.Doruceni != null && rq.Data.dokument.Doruceni.ixs_esu.IsNullOrEmpty)
                        {
                            rq.Data.dokument.Doruceni.ixs_esu = rq.Data.pidDto.ixs_esu;
                        }
                        new GSslspidService().OpravaDokumentuProEko(new GSslspidOpravaDokumentuProEkoRequestDto { Dokument = rq.Data.dokument });
                    }

                    // The results 0, -1 and -2 are treated as a failed store. All follow-up writes
                    // below are skipped for them, and rr.ok is set to false. hlasekHO only receives
                    // the record key, so the message is left as it is.
                    GInt16 ret = VerejneZakazky.UlozEvzPid(o, "edit", ref hlasekHO);


                    // The follow-up steps below run in this order, only after the store, and use
                    // keys from o as normalized above.
                    if (ret != 0 && ret != -1 && ret != -2)
                    {
                        // kat_pru is written with the value clamped to 0 or above in the check
                        // block.
                        PapCommon.UpdateKatPru(o.ixs_pri, o.kat_pru);
                        if (p.duvodStorno != null && !p.duvodStorno.IsNullOrEmpty)
                        {
                            // A storno reason is logged to history, with a prefix text chosen by
                            // whether the record is in state 90, and the reason passed into the
                            // entry text.
                            string prefixPozadavekStorno = o.evz_stav == 90 ? GResources.GetResourceText(26600254) : GResources.GetResourceText(26600255);
                            new GWflhpis().PridejZmenuDoHistorie(o.ixp, prefixPozadavekStorno, 5000, 5000, 0, GResources.GetResourceText(26600256, p.duvodStorno));
                        }

                        // For NadTyp02 101 with no ixs_pri, ixs_pri takes the value of ixp. This
                        // happens after UlozEvzPid, so only the steps that follow see the filled
                        // value.
                        if (o.ixs_pri == null || o.ixs_pri.IsNullOrEmpty)
                        {
                            if (PapCommon.NadTyp02 == 101)
                            {
                                o.ixs_pri = o.ixp;
                            }
                        }

                        p.stavButton = o.evz_stav;

                        //save data to [evzvprc]
                        if (PapCommon.NadTyp02 == 101 || PapCommon.NadTyp02 == 102)
                        {
                            // UpdVprcDetPP receives both the values held in p (savePP, saveIxsCia)
                            // and the record's current cislo, ixs_cia and ixs_pri.
                            PapCommon.UpdVprcDetPP(p.savePP, o.cislo, p.saveIxsCia, o.ixs_cia, o.ixs_pri);
                        }
                        //veřejná zakázka
                        if (o.ixs_pri_nad != null && !o.ixs_pri_nad.IsNullOrEmpty)
                        {
                            //eko
                            if (PapCommon.NadTyp02 == 101 || PapCommon.NadTyp02 == 102)
                            {
                                if (o.evz_stav == 30)
                                {
                                    // In state 30 for NadTyp02 101/102, a link between the parent
                                    // ixs_pri_nad and this ixs_pri is inserted through
                                    // GCastiVZService. VratIxsPriCastReal runs for the parent only
                                    // on success. A failed insert adds no message and leaves rr.ok
                                    // true.
                                    GEvzvvzcDto dto = new GEvzvvzcDto();
                                    dto.ixs_pri = o.ixs_pri_nad;
                                    dto.ixs_pri_cast = o.ixs_pri;
                                    var response = new GCastiVZService().Insert(dto);
                                    if (response.Data.ok == true)
                                    {
                                        PapCommon.VratIxsPriCastReal(o.ixs_pri_nad);
                                    }

                                }
                            }
                        }
                        //GFIN
                        if (PapCommon.NadTyp03 == 2149
                            || PapCommon.NadTyp03 == 2449 || PapCommon.NadTyp03 == 2448
                            || PapCommon.NadTyp03 == 2649 || PapCommon.NadTyp03 == 2648)
                        {
                            // The five parameters fill the placeholders in order: c_kprebl from p,
                            // then ixs_pri, cis_por, por_cis_nab and ixs_esu from o.
                            Database.SQL.Execute(@"UPDATE vas.evzsesu SET c_kprebl = ?  where ixs_pri = ?
                                  and cis_por = ? and por_cis_nab = ? and ixs_esu = ?"
                                , new IGDbType[] { p.c_kprebl, o.ixs_pri, o.cis_por, o.por_cis_nab, o.ixs_esu });
                            // The bulk-approval logic below needs state 30, s_ess 40 or 45, and
                            // the priz_schHromPol flag.
                            if (o.evz_stav == 30)
                            {
                                if (o.s_ess == 40 || o.s_ess == 45)
                                {
                                    if (p.priz_schHromPol)
                                    {
                                        if (o.priz_rs_nad == 0 || o.priz_relcas_m == 0)
                                        {
                                            // Own-level approval: the actual price comes from
                                            // VratEsuCReal. The reserve is the second separator
                                            // part of VratAdaSpolEsu type 2, and the session count
                                            // is type 6, both for ixs_pri.
                                            GDecimal skut_cena = PapCommon.VratEsuCReal(o.ixs_pri, o.ixp);
                                            GDecimal sou_reserv = GDecimal.Parse(PapCommon.VratAdaSpolEsu(o.ixs_pri, "0000SE00000M", 2).Split(PapCommon.SeparZnak)[1]);
                                            GInt32 pocSes = GInt32.Parse(PapCommon.VratAdaSpolEsu(o.ixs_pri, "0000SE00000M", 6));
                                            // With parameter xxx_def_zcpreb "0", the approved
                                            // amount is the smaller of reserve and actual price.
                                            // Example: reserve 100 and actual 120 approve 100 with
                                            // message 26600217; reserve 150 and actual 120 approve
                                            // 120 with message 26600154.
                                            if (PapCommon.NactiParam("xxx_def_zcpreb") == "0")
                                            {
                                                // Approval happens only when reserve and actual
                                                // price are both above 0 and there is exactly one
                                                // session. Otherwise nothing is approved and no
                                                // message is added.
                                                if (sou_reserv > 0 && skut_cena > 0 && pocSes == 1)
                                                {
                                                    if (sou_reserv < skut_cena)
                                                    {
                                                        GInt32 idTask = VerejneZakazky.SchvalHromPol(o.ixs_pri, o.ixp, sou_reserv, sou_reserv);
                                                        // A task id of 0 or below appends message 26600153
                                                        // instead. rr.ok is not changed in either case.
                                                        if (idTask > 0)
                                                            rr.hlas += GResources.GetResourceText(26600217, sou_reserv.ToString("C2"), skut_cena.ToString("C2"), sou_reserv.ToString("C2"), idTask.ToString());
                                                        else
                                                            rr.hlas += GResources.GetResourceText(26600153);
                                                    }
                                                    else
                                                    {
                                                        GInt32 idTask = VerejneZakazky.SchvalHromPol(o.ixs_pri, o.ixp, sou_reserv, skut_cena);
                                                        if (idTask > 0)
                                                            rr.hlas += GResources.GetResourceText(26600154, sou_reserv.ToString("C2"), skut_cena.ToString("C2"), idTask.ToString());
                                                        else
                                                            rr.hlas += GResources.GetResourceText(26600153);
                                                    }
                                                }
                                            }
                                            else
                                            {

                                                // With any other xxx_def_zcpreb value, the approved
                                                // amount is the smaller of reserve and p.c_kprebl.
                                                // Example: reserve 100 and c_kprebl 80 approve 80;
                                                // reserve 100 and c_kprebl 130 approve 100.
                                                if (sou_reserv > 0 && skut_cena > 0 && pocSes == 1)
                                                {
                                                    if (sou_reserv < p.c_kprebl)
                                                    {
                                                        GInt32 idTask = VerejneZakazky.SchvalHromPol(o.ixs_pri, o.ixp, sou_reserv, sou_reserv);
                                                        if (idTask > 0)
                                                            rr.hlas += GResources.GetResourceText(26600155, sou_reserv.ToString("C2"), skut_cena.ToString("C2"), p.c_kprebl.ToString("C2"), idTask.ToString());
                                                        else
                                                            rr.hlas += GResources.GetResourceText(26600153);
                                                    }
                                                    else
                                                    {
                                                        GInt32 idTask = VerejneZakazky.SchvalHromPol(o.ixs_pri, o.ixp, sou_reserv, p.c_kprebl);
                                                        if (idTask > 0)
                                                            rr.hlas += GResources.GetResourceText(26600154, sou_reserv.ToString("C2"), p.c_kprebl.ToString("C2"), idTask.ToString());
                                                        else
                                                            rr.hlas += GResources.GetResourceText(26600153);
                                                    }

                                                }
                                            }

                                        }
                                        // Sub-level approval can run in the same call as the
                                        // own-level one, so two messages may be appended. It uses
                                        // the same rules, but reserve and session count come from
                                        // the parent ixs_pri_nad. It runs only while
                                        // VratIxsPriCastky type 2 for the record is still 0.
                                        if (o.priz_rs_dil == 1 || o.priz_relcas_c == 1)
                                        {
                                            //overit skutecnou cenu u dilci
                                            if (PapCommon.VratIxsPriCastky(o.ixs_pri, 2) == GDecimal.Parse(0))
                                            {
                                                GDecimal skut_cena = PapCommon.VratEsuCReal(o.ixs_pri, o.ixp);
                                                GDecimal sou_reserv = GDecimal.Parse(PapCommon.VratAdaSpolEsu(o.ixs_pri_nad, "0000SE00000M", 2).Split(PapCommon.SeparZnak)[1]);
                                                GInt32 pocSes = GInt32.Parse(PapCommon.VratAdaSpolEsu(o.ixs_pri_nad, "0000SE00000M", 6));
                                                if (PapCommon.NactiParam("xxx_def_zcpreb") == "0")
                                                {
                                                    if (sou_reserv > 0 && skut_cena > 0 && pocSes == 1)
                                                    {
                                                        if (sou_reserv < skut_cena)
                                                        {
                                                            GInt32 idTask = VerejneZakazky.SchvalHromPolRs(o.ixs_pri, o.ixp, sou_reserv, sou_reserv);
                                                            if (idTask > 0)
                                                                rr.hlas += GResources.GetResourceText(26600217, sou_reserv.ToString("C2"), skut_cena.ToString("C2"), sou_reserv.ToString("C2"), idTask.ToString());
                                                            else
                                                                rr.hlas += GResources.GetResourceText(26600153);
                                                        }
                                                        else
                                                        {
                                                            GInt32 idTask = VerejneZakazky.SchvalHromPolRs(o.ixs_pri, o.ixp, sou_reserv, skut_cena);
                                                            if (idTask > 0)
                                                                rr.hlas += GResources.GetResourceText(26600154, sou_reserv.ToString("C2"), skut_cena.ToString("C2"), idTask.ToString());
                                                            else
                                                                rr.hlas += GResources.GetResourceText(26600153);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (sou_reserv > 0 && skut_cena > 0 && pocSes == 1)
                                                    {
                                                        if (sou_reserv < p.c_kprebl)
                                                        {
                                                            GInt32 idTask = VerejneZakazky.SchvalHromPol(o.ixs_pri, o.ixp, sou_reserv, sou_reserv);
                                                            if (idTask > 0)
                                                                rr.hlas += GResources.GetResourceText(26600155, sou_reserv.ToString("C2"), skut_cena.ToString("C2"), p.c_kprebl.ToString(), idTask.ToString());
                                                            else
                                                                rr.hlas += GResources.GetResourceText(26600153);
                                                        }
                                                        else
                                                        {
                                                            GInt32 idTask = VerejneZakazky.SchvalHromPolRs(o.ixs_pri, o.ixp, sou_reserv, p.c_kprebl);
                                                            if (idTask > 0)
                                                                rr.hlas += GResources.GetResourceText(26600154, sou_reserv.ToString("C2"), p.c_kprebl.ToString("C2"), idTask.ToString());
                                                            else
                                                                rr.hlas += GResources.GetResourceText(26600153);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //ukladani datumu otevreni obalky
                        if (o.soutez == @"§138" && o.evz_stav == 30 && PapCommon.NadTyp03 == 2601)
                        {
                            if (VerejneZakazky.VratVkdn(o.ixs_pri, 1, o.ixp, 4) == "")
                            {
                                rr.hlas += GResources.GetResourceText(26600143);
                                UlozVkdn(o.ixs_pri, o.ixp);
                            }
                        }

                        //ukladani datumu otevreni obalky
                        if (o.soutez == @"§138" && o.evz_stav == 30 && PapCommon.NadTyp03 == 2601 && VerejneZakazky.VratVkdn(o.ixs_pri, 1, o.ixp, 2) == "" && VerejneZakazky.VratVkdn(o.ixs_pri, 1, o.ixs_pri, 2) == "1" && VerejneZakazky.VratVkdn(o.ixs_pri, 1, o.ixs_pri, 3) == "0000ASB0A00O")
                        {
                            rr.hlas += GResources.GetResourceText(26600144);
                            UlozVkdn(o.ixs_pri, o.ixp);
                        }
                        // This check looks at the parent's lookups instead of the record's own
                        // type 2 and 3 values.
                        if (o.soutez == @"§138" && o.evz_stav == 30 && PapCommon.NadTyp03 == 2601 && VerejneZakazky.VratVkdn(o.ixs_pri, 1, o.ixp, 2) == "" && VerejneZakazky.VratVkdn(o.ixs_pri_nad, 1, o.ixs_pri_nad, 2) == "1" && VerejneZakazky.VratVkdn(o.ixs_pri_nad, 1, o.ixs_pri_nad, 3) == "0000ASB0A00O")
                        {
                            rr.hlas += GResources.GetResourceText(26600145);
                            UlozVkdn(o.ixs_pri, o.ixp);
                        }
                        // This is the same parent check for soutez "§138 kat.", which the exact
                        // "§138" comparisons above do not match.
                        if (o.soutez == @"§138 kat." && o.evz_stav == 30 && PapCommon.NadTyp03 == 2601 && VerejneZakazky.VratVkdn(o.ixs_pri, 1, o.ixp, 2) == "" && VerejneZakazky.VratVkdn(o.ixs_pri_nad, 1, o.ixs_pri_nad, 2) == "1" && VerejneZakazky.VratVkdn(o.ixs_pri_nad, 1, o.ixs_pri_nad, 3) == "0000ASB0A00O")
                        {
                            rr.hlas += GResources.GetResourceText(26600145);
                            UlozVkdn(o.ixs_pri, o.ixp);
                        }

                        //VŠAK-1970
                        if (o.evz_stav == 30 && o.s_ess == 45)
                        {
                            // In state 30 with s_ess 45, UpdCSchv receives the sum that
                            // VratEsuCRealSum returns for ixs_pri.
                            PapCommon.UpdCSchv(o.ixs_pri, PapCommon.VratEsuCRealSum(o.ixs_pri));
                        }

                        //EKO
                        if (o.evz_stav == 30)
                        {
                            // Only the four listed soutez values, together with NadTyp02 103,
                            // trigger InitDokBaz. Its message is appended to hlas.
                            if (o.soutez == @"§18 odst.3 - EVŘ" || o.soutez == @"§93 - EVŘ" || o.soutez == @"§38 - EVŘ" || o.soutez == @"§18 odst.5 - EVŘ")
                            {
                                if (PapCommon.NadTyp02 == 103)
                                {
                                    rr.hlas += InitDokBaz(rq.Data).hlas;
                                }
                            }
                        }

                        //secti pocet atributu
                        if (o.evz_stav == 30)
                        {
                            // The attribute count from VratEsuCountAtrSel is passed straight to
                            // VratEsuCountAtrUpd for the same ixs_pri.
                            PapCommon.VratEsuCountAtrUpd(o.ixs_pri, PapCommon.VratEsuCountAtrSel(o.ixs_pri));
                        }

                        //hlaska pokud se nepodarilo vytvorit/zneplatnit souvisejici FRS v EKO
                        if (o.ixs_pri != o.ixp && PapCommon.NadTyp03 != 2401 && PapCommon.NadTyp03 != 2601)
                        {
                            // This runs when ixs_pri differs from ixp and NadTyp03 is neither 2401
                            // nor 2601. A failure only appends its message on a new line; the save
                            // still reports ok.
                            GCommonReturnDto _crDto = PapCommon.PlnSouvDok(o.ixs_pri, o.ixp, true);
                            if (!_crDto.ok)
                            {
                                rr.hlas = rr.hlas + "\n" + _crDto.hlas;
                            }
                        }


                        //Uložit a storno kategorie- uložit nepodepsáno na rozpracované nabídky
                        if (PapCommon.NadTyp03 == 2609 && o.evz_stav == 30)
                        {

                            // For NadTyp03 2609 in state 30, StornoVsePolozekFin510 runs and hlas
                            // is replaced with message 26600242, which discards messages appended
                            // earlier.
                            PapCommon.StornoVsePolozekFin510(o.ixs_pri);
                            rr.hlas = GResources.GetResourceText(26600242);
                        }
                        if (PapCommon.NadTyp02 == 101)
                        {
                            if (o.evz_stav == 90 || o.evz_stav == 30)
                            {
                                // For NadTyp02 101 in state 90 or 30, the same storno call runs.
                                // Both storno blocks can fire for one record.
                                PapCommon.StornoVsePolozekFin510(o.ixs_pri);
                            }

                        }


                        // odebrani ESU z ekonomiky
                        if (PapCommon.NadTyp03 == 2004 || PapCommon.NadTyp03 == 2104 || PapCommon.NadTyp03 == 2404
                            || PapCommon.NadTyp03 == 2444 || PapCommon.NadTyp03 == 2604 || PapCommon.NadTyp03 == 2644)
                        {
                            if (o.ixs_esu != null && !o.ixs_esu.Trim().IsNullOrEmpty
                                && o.ixs_esu_opr != null && !o.ixs_esu_opr.Trim().IsNullOrEmpty && o.evz_stav == 30)
                            {
                                // For the six listed NadTyp03 values in state 30, ZamenEsu runs
                                // when both ixs_esu and ixs_esu_opr are non-blank after trimming.
                                // A return of 0 appends message 26600146.
                                if (PapCommon.ZamenEsu(o.ixs_pri, o.ixs_esu_opr, o.ixs_esu, o.por_cis_nab) == 0)
                                {
                                    rr.hlas += GResources.GetResourceText(26600146);
                                }
                            }
                        }

                        //zapis zprava do WFHPIS
                        if (p.needPop && o.popis != null && !o.popis.Trim().IsNullOrEmpty)
                        {
                            if (PapCommon.NadTyp03 == 2004 || PapCommon.NadTyp03 == 2104 || PapCommon.NadTyp03 == 2404
                            || PapCommon.NadTyp03 == 2444 || PapCommon.NadTyp03 == 2604 || PapCommon.NadTyp03 == 2644)
                            {
                                // The history entry is written only when needPop is set, popis is
                                // non-blank, and NadTyp03 is in the same six-value set. It records
                                // p.c_schvSave.
                                new GWflhpis().PridejZmenuDoHistorie(o.ixp, GResources.GetResourceText(26600147), 5000, 5000, 0, GResources.GetResourceText(26600148, p.c_schvSave.ToString()));
                            }
                        }

                        //DETSIU-informace o zmene datumu lhuty v historii
                        GDate dlhu = new GDate();
                        string dlhu_mod = "";
                        // A deadline change is logged only when p.open is "11" or "05" and
                        // dat_lhu_mod is "up" or "down". Any other mode leaves dlhu_mod empty and
                        // nothing is logged.
                        if (p.open == "11" || p.open == "05")
                        {
                            dlhu = p.dat_lhu_limit;
                            if (p.dat_lhu_mod == "up")
                            {
                                dlhu_mod = GResources.GetResourceText(26600149);
                            }
                            else
                            {
                                if (p.dat_lhu_mod == "down")
                                {
                                    dlhu_mod = GResources.GetResourceText(26600150);
                                }
                            }
                        }
                        if (dlhu_mod != "")
                        {
                            // The deadline is written as yyyy-MM-dd. Afterwards p's limit and mode
                            // are reset, to an empty GDate and "none".
                            new GWflhpis().PridejZmenuDoHistorie(o.ixp, dlhu_mod, 5000, 5000, 0, GResources.GetResourceText(26600151, dlhu.ToString("yyyy-MM-dd")));
                            p.dat_lhu_limit = new GDate();
                            p.dat_lhu_mod = "none";
                        }

                        //FITUR MENENI PROJEKTOVYCH TERMINU 
                        if (PapCommon.NadTyp01 == 7 & zmZP & o.evz_stav == 30)
                        {
                            PapCommon.UpdTptPuv(o.ixs_pri, o.dat_zad_p, o.dat_sml_p, o.dat_kos_p, o.dat_real_p, o.dat_uza_p);
                        }
                        //SIU zadostenky
                        if (PapCommon.NadTyp01 == 7 & zmZPSou && o.evz_stav == 30)
                        {
                            // Likewise, UpdTptSku receives dat_uza_s, parsed again as a date, only
                            // when zmZPSou was set.
                            VerejneZakazky.UpdTptSku(o.ixs_pri, GDate.Parse(o.dat_uza_s));
                        }


                        if (p.odschval)
                        {
                            string prefixText = "";

                            // saveStav 60 selects the history prefix 26600166; any other value
                            // selects 26600167.
                            if (p.saveStav == 60)
                            {
                                prefixText = GResources.GetResourceText(26600166);
                            }
                            else
                            {
                                prefixText = GResources.GetResourceText(26600167);
                            }
                            if (PapCommon.NadTyp03 == 2149
                                || PapCommon.NadTyp03 == 2449 || PapCommon.NadTyp03 == 2448
                                || PapCommon.NadTyp03 == 2649 || PapCommon.NadTyp03 == 2648)
                            {
                                if (p.priz_schHromPol)
                                {
                                    rr.hlas += GResources.GetResourceText(26600259);
                                }
                            }
                            // The status text for the history entry is looked up by saveStav in
                            // the evzcsvz code list through SelectForCis.
                            GString hlaseni = PapCommon.SelectForCis("evzcsvz", p.saveStav);
                            new GWflhpis().PridejZmenuDoHistorie(o.ixp, prefixText, 5000, 5000, 0, GResources.GetResourceText(26600168, hlaseni));
                        }

                        if (rq.Data.vlastnosti != null)
                        {
                            // Document properties are saved through their own service when
                            // present. The response is not inspected, so its outcome does not
                            // change rr.
                            var rqVlastnosti = new GGinVlastnostiDocumentDataService().Save(new GServiceSaveRequest<GGinVlastnostiDataDto>(rq.Data.vlastnosti));
                        }

                        //UVZ - part II.

                        //zapiš aktuální  verzi zprávy ukládání předplnění
                        if (o.ktg_typ == 2624 || o.ktg_typ == 2634)
                        {
                            // For ktg_typ 2624 and 2634, Predplnenikomise receives the whole
                            // stored record.
                            Predplnenikomise(o);
                        }

                        //UVZ INA
                        UpdIxsPriRoiNewVriz(o.ixs_pri, o.vys_riz);
                    }
                    else
                    {
                        rr.ok = false;
                    }
                    if (rr.ok)
                    {
                        // hlavicka gets the record's ixp, not ixs_pri. It is set only on success,
                        // so the caller can tell which record was stored.
                        rr.hlavicka = o.ixp;
                    }
                }
            }


            // The response wraps rr in every case; a failed check or store shows up only through
            // rr.ok and rr.hlas.
            return new GServiceSaveResponse<GCommonReturnDto>(rr);
        }

    }
}
