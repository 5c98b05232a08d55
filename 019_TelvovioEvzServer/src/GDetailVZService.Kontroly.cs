/*
 * Holds checks and helpers of the GDetailVZService partial class that read record data through
 * PapCommon and answer with localized texts that GResources looks up by numeric id. The string
 * checks return an empty string when nothing is wrong and one message otherwise, ValidLikeP21
 * answers with a bool, and ValidaceEsu's effect is the history entry it writes. The public
 * Trans_KontrolaDatVyhl unpacks a request DTO and forwards it to KontrolaDatVyhl or
 * KontrolaDatVyhl137. The private Trans_ date checks fill a GDatVyhlReturnDto with a converted
 * amount, shortening texts and two candidate dates. VratTyp and both private date checks branch on
 * the shared PapCommon.NadTyp03 value, so their result depends on what that value holds when they
 * are called.
 */
using System;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Pap.Interface;
using Telvovio.Support.Database;
using Telvovio.Evz.Interface;
//using SsaDatovaSchranka = Telvovio.Ssl.Interface.SsaDatovaSchranka;
using ss = Telvovio.Ssl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Ssl.Server; // namespace declared by no part
using Telvovio.Eko.Server;
using Telvovio.Pap.Server;
using Telvovio.Wfl.Server;
//using GFilter = Telvovio.Wfl.Interface.GFilter;

namespace Telvovio.Evz.Server {
    public partial class GDetailVZService  {

        /// <summary>
        /// Compares the party in ixs_esu_opr with the party in ixs_esu by ICO, DIC and name, and
        /// records the outcome in the history of ixs_esu_opr.
        /// </summary>
        private bool ValidaceEsu(EvzspidDto l_pid)
        {
            // The result stays true on every path, so callers learn nothing from it; the history
            // entry below is the method's effect.
            bool l_return = true;
            bool l_stejneIco = false;
            // Both ESU keys must be filled; if either is null or empty, nothing is compared and no
            // history entry is written.
            if (l_pid.ixs_esu_opr != null && !l_pid.ixs_esu_opr.IsNullOrEmpty && l_pid.ixs_esu != null && !l_pid.ixs_esu.IsNullOrEmpty)
            {
                    
                // Name text, ICO and DIC of both parties are trimmed so that values differing only
                // in surrounding spaces compare equal.
                GString l_nazev1 = PapCommon.VratEsuTxt3(l_pid.ixs_esu_opr).Trim();
                GString l_nazev2 =  PapCommon.VratEsuTxt3(l_pid.ixs_esu).Trim();
                GString l_ico1 = PapCommon.VratEsuIco(l_pid.ixs_esu_opr).Trim();
                GString l_ico2 = PapCommon.VratEsuIco(l_pid.ixs_esu).Trim();
                GString l_dic1 = PapCommon.VratEsuDic(l_pid.ixs_esu_opr).Trim();
                GString l_dic2 = PapCommon.VratEsuDic(l_pid.ixs_esu).Trim();

                // The parties are flagged as the same when their ICO values are equal or their DIC
                // values are equal; each comparison only counts when the first party's value is
                // non-empty.
                if (l_ico1 != null && !l_ico1.IsNullOrEmpty && l_ico2 != null && !l_ico1.IsNullOrEmpty && l_ico1 == l_ico2 ||
                    l_dic1 != null && !l_dic1.IsNullOrEmpty && l_dic2 != null && !l_dic1.IsNullOrEmpty && l_dic1 == l_dic2)
                    l_stejneIco = true;

                // The name comparison lowercases both names and slides a five-character window
                // over the second name.
                int l_nazev2Delka = l_nazev2.ToString().Length;
                string l_nazev = l_nazev1.ToString().ToLower();
                // Window starts run from 0 up to length minus 6: a second name of 8 characters is
                // tested at positions 0, 1 and 2, and a name of 5 characters or fewer is never
                // scanned.
                for (int i = 0; i < l_nazev2Delka - 5; i++)
                {
                    string l_pomocnyString = l_nazev2.ToString().Substring(i,5).ToLower();
                    // A window counts as a hit only when it occurs in the first name at an index
                    // greater than 0. A window that trims to "a.s." is ignored, so that suffix
                    // alone does not mark the names as alike.
                    if (l_nazev.IndexOf(l_pomocnyString)>0 && l_pomocnyString.Length == 5 && l_pomocnyString.Trim() != "a.s.")
                    {
                        l_stejneIco = true;
                    }
                }
                // The first text carries the first party's name and ICO. The second text is
                // 26600117 when the parties were flagged as the same and 26600118 otherwise, and
                // both are filled with the second party's name and ICO.
                new GWflhpis().PridejZmenuDoHistorie(l_pid.ixs_esu_opr,
                                                 GResources.GetResourceText(26600116, l_nazev1, l_ico1), 5000, 5000, 0,
                                                 (l_stejneIco ? GResources.GetResourceText(26600117, l_nazev2, l_ico2) : GResources.GetResourceText(26600118, l_nazev2, l_ico2)));
            }
            return l_return;
        }


        /// <summary>
        /// Returns an empty string when the security entry is acceptable, otherwise one message.
        /// Which rules apply depends on whether PapCommon.VratIxsPriJistota reports 1 for the
        /// record.
        /// </summary>
        private GString Trans_KontrolaJis(GString ixs_pri, GInt16 s_jis, GDate dat_jis, GInt16 s_ess)
        {
            string l_hlaska = "";
            PapCommon.VratIxsPriJistota(ixs_pri);

            // When the record reports 1, a code is required. Null gives 26600233, 30 gives
            // 26600234, 10 or 20 need dat_jis, and 0 is allowed only for the listed s_ess values.
            // Any other code passes.
            if (PapCommon.VratIxsPriJistota(ixs_pri) == 1)
            {
                if (s_jis == null)
                {
                    l_hlaska = GResources.GetResourceText(26600233);
                }
                else if (s_jis == 30)
                {
                    l_hlaska = GResources.GetResourceText(26600234);
                }
                else if (s_jis == 10 || s_jis == 20)
                {
                    // A GDate reference that is present but holds no value counts as missing, the
                    // same as null.
                    if (dat_jis == null || dat_jis.IsNull)
                        l_hlaska = GResources.GetResourceText(26600235);
                }
                else if (s_jis == 0)
                {
                    // Example: s_jis 0 with s_ess 21 passes, while s_jis 0 with s_ess 22 yields
                    // 26600236.
                    if (s_ess != 20 && s_ess != 21 && s_ess != 25 && s_ess != 33)
                        l_hlaska = GResources.GetResourceText(26600236);
                }
            }
            else if (s_jis == null)
            {
                // For records that do not report 1, only a missing code is reported; every
                // non-null code passes.
                l_hlaska = GResources.GetResourceText(26600237);
            }
            return l_hlaska;
        }

        /// <summary>
        /// Reports 26600104 only when the ESU has neither ICO nor RC and vl_Stat_Esu is 42;
        /// otherwise the result is empty.
        /// </summary>
        private GString Trans_KontrolaRcIc(GString ixs_esu, GInt16 vl_Stat_Esu)
        {
            string l_duvodStaniceVoidu = "";
            GString l_ico = PapCommon.VratEsuIco(ixs_esu);
            GString l_rc = PapCommon.VratEsuRC(ixs_esu);
            // ICO and RC are compared with "" directly, without the IsNullOrEmpty test used by the
            // other checks.
            if (l_ico == "" && l_rc == "" && vl_Stat_Esu == 42)
                l_duvodStaniceVoidu = GResources.GetResourceText(26600104);

            return l_duvodStaniceVoidu;
        }

        /// <summary>
        /// Maps the current PapCommon.NadTyp03 value to one of the type captions 26600091 to
        /// 26600099.
        /// </summary>
        private GString VratTyp()
        {
            string l_text="";
            // Example: 2038 gives 26600094, while 2111 is not listed and falls through to an empty
            // string.
            switch (PapCommon.NadTyp03.Value)
            {
                // Each group of case labels shares one caption, so a new type code only has to be
                // placed in the matching group.
                case 2022:
                case 2032:
                case 2042:
                case 2121:
                case 2131:
                case 2421:
                case 2431:
                case 2621:
                case 2631:
                case 2647:
                    l_text = GResources.GetResourceText(26600091);
                    break;
                case 2024:
                case 2034:
                case 2123:
                case 2135:
                case 2423:
                case 2433:
                case 2435:
                case 2623:
                case 2633:
                case 2635:
                    l_text = GResources.GetResourceText(26600092);
                    break;
                case 2026:
                case 2036:
                case 2125:
                case 2127:
                case 2129:
                case 2425:
                case 2426:
                case 2427:
                case 2428:
                case 2429:
                case 2430:
                case 2625:
                case 2626:
                case 2627:
                case 2628:
                case 2629:
                case 2630:
                case 2652:
                    l_text = GResources.GetResourceText(26600093);
                    break;
                case 2038:
                    l_text = GResources.GetResourceText(26600094);
                    break;
                case 2137:
                case 2437:
                case 2438:
                case 2637:
                case 2638:
                    l_text = GResources.GetResourceText(26600095);
                    break;
                case 2139:
                case 2439:
                case 2440:
                case 2639:
                case 2640:
                    l_text = GResources.GetResourceText(26600096);
                    break;
                case 2650:
                    l_text = GResources.GetResourceText(26600097);
                    break;
                case 2651:
                    l_text = GResources.GetResourceText(26600098);
                    break;
                case 2149:
                case 2448:
                case 2449:
                case 2648:
                case 2649:
                    l_text = GResources.GetResourceText(26600099);
                    break;

            }
            return l_text;
        }

       
        /// <summary>
        /// Returns false only when all of these hold: soutez differs from soutez_puv, the new value
        /// is neither "§180" nor "§70", l_Nadtyp is 5 or 9, and priz_dzr is null or empty.
        /// </summary>
        private bool ValidLikeP21(GString soutez, GString soutez_puv, GString priz_dzr, GInt16 l_Nadtyp)
        {
            bool isValid = true;
            string l_zmenaSouteze = "";
            // The "-" marker only records that the value differs from the previous one; it is not
            // returned.
            if (soutez_puv != soutez) 
            { 
                l_zmenaSouteze = "-";
            }
            // Example: changing to "§60" with l_Nadtyp 5 and an empty priz_dzr gives false. The
            // same change with l_Nadtyp 3, or with priz_dzr filled, stays true.
            if (soutez != "§180" && soutez != "§70" && l_zmenaSouteze == "-")
            {
                if (l_Nadtyp == 5 || l_Nadtyp == 9)
                {
                    if (priz_dzr == null || priz_dzr.IsNullOrEmpty)
                        isValid = false;
                }
             
            }
            return isValid;
        }

        /// <summary>
        /// Chooses the variant by inputDto.is137 and passes every DTO field through, adding false
        /// as the last argument.
        /// </summary>
        public GServiceActionResponse<GDatVyhlReturnDto>
           Trans_KontrolaDatVyhl(GServiceActionRequest<GDatVyhlInputDto> rq)
        {
            // rq.Data is dereferenced without a check, so the request must carry data.
            GDatVyhlInputDto inputDto = rq.Data;
            if (inputDto.is137)
            {
                return KontrolaDatVyhl137(inputDto.dat_vyhl, inputDto.mena, inputDto.lim_zac, inputDto.ixs_pri, inputDto.vyuzito_zkraceni, inputDto.lze_zkratit,
                    inputDto.soutez, inputDto.obrazovka, false);
            } else
            {
                return KontrolaDatVyhl(inputDto.dat_vyhl, inputDto.mena, inputDto.lim_zac, inputDto.ixs_pri, inputDto.vyuzito_zkraceni, inputDto.lze_zkratit, 
                    inputDto.soutez, inputDto.obrazovka, false);
            }

        }

        /// <summary>
        /// Builds the result for the screen named by obrazovka. Screen 11 fills the converted
        /// amount and two candidate dates from the declaration date, screen 5 derives the dates
        /// from the start date for two types, and every screen gets the readOnly flag.
        /// </summary>
        private GServiceActionResponse<GDatVyhlReturnDto> Trans_KontrolaDatVyhl(GDate dat_vyhl, GInt16 mena, GInt16 lim_zac, GString ixs_pri, bool vyuzito_zkraceni, bool lze_zkratit, GString soutez, GInt16 obrazovka)
        {

            // hlas and dotaz start empty and ok starts true; the branches below only ever add
            // texts and never clear ok.
            GDatVyhlReturnDto l_ret = new GDatVyhlReturnDto();
            l_ret.hlas = "";
            l_ret.dotaz = "";
            l_ret.ok = true;
            /*
            * Datum vyhlášení EVZ
            */
            if (obrazovka == 11 && dat_vyhl != null && !dat_vyhl.IsNull)
            {
                //KURZ +m
                if (mena != 0)
                {
                    // Mode 1 supplies the value stored as kurz and mode 2 the value stored as m.
                    // The mode 4 amount is divided by both, for example 100000 / 1 / 25 = 4000,
                    // and only kurz is tested before dividing.
                    l_ret.kurz = PapCommon.VratIxsKurAg(mena, dat_vyhl, 1);
                    l_ret.m = PapCommon.VratIxsKurAg(mena, dat_vyhl, 2);
                    decimal l_castka = PapCommon.VratIxsPriCastky(ixs_pri, 4);
                    if (l_ret.kurz > 0)
                    {
                        l_ret.castka = (l_castka/l_ret.m/l_ret.kurz);
                    } else l_ret.castka = 0M;
                }

				// Only type 2111 gets the shortening check and takes modes 5 and 3 for the two
				// dates. Every other type gets the fixed prompt 26600125 and modes 4 and 2.
				if (PapCommon.NadTyp03 == 2111)
                {
                    //NADLIMIT: LZE ZKRÁTIT?
                    if (lim_zac == 10)
                    {
                        // ll_sntest is the answer of ObsluzTpSkutecnePo for this date and is
                        // compared with what the caller sent in vyuzito_zkraceni.
                        bool ll_sntest = PapCommon.ObsluzTpSkutecnePo(ixs_pri, dat_vyhl);
                        // If shortening is not yet in use, a true test offers it through 26600119
                        // and sets lze_zkratit, while a false test only clears lze_zkratit.
                        if (!vyuzito_zkraceni)
                        {
                            if (ll_sntest)
                            {
                                l_ret.lze_zkratit=true;
                                l_ret.dotaz = GResources.GetResourceText(26600119);
                                l_ret.titulek = GResources.GetResourceText(26600120, "EVZ");
                            }
                            else
                            {
                                l_ret.lze_zkratit=false;
                             }
                        }
                        else
                        {
                            // Here vyuzito_zkraceni is true, so a mismatch means ll_sntest is
                            // false: notice 26600122 goes to hlas and lze_zkratit becomes false.
                            // When both agree, nothing is changed.
                            if (vyuzito_zkraceni != ll_sntest)
                            {
                                if (ll_sntest && !vyuzito_zkraceni)
                                {
                                    l_ret.dotaz = GResources.GetResourceText(26600121);
                                    l_ret.titulek = GResources.GetResourceText(26600123, "EVZ");
                                }
                                else if (!ll_sntest && vyuzito_zkraceni)
                                {
                                    l_ret.hlas = GResources.GetResourceText(26600122);
                                    l_ret.titulek = GResources.GetResourceText(26600124, "EVZ");
                                }
                                l_ret.lze_zkratit = ll_sntest;
                            }
                        }
                    }
                    //DATUM VÝZVY. LHŮTA SV/PZ NEBO DATUM SV
                    l_ret.dat_vyhl_true = PapCommon.ObsluzTpSkutecne(ixs_pri, dat_vyhl, 5, false);
                    //DATUM UZAVŘENÍ SMLOUVY. LHŮTA SV/PZ NEBO DATUM SV
                    l_ret.dat_vyhl_false = PapCommon.ObsluzTpSkutecne(ixs_pri, dat_vyhl, 3, false);
                }
                else
                {
                    l_ret.dotaz = GResources.GetResourceText(26600125);
                    l_ret.titulek = GResources.GetResourceText(26600126, "EVZ");
                    //DATUM UZAVŘENÍ SMLOUVY. LHŮTA SV/PZ NEBO DATUM SV
                    l_ret.dat_vyhl_true = PapCommon.ObsluzTpSkutecne(ixs_pri, dat_vyhl, 4, false);

                    //DATUM VÝZVY. LHŮTA SV/PZ NEBO DATUM SV
                    l_ret.dat_vyhl_false = PapCommon.ObsluzTpSkutecne(ixs_pri, dat_vyhl, 2, false);
                }
            }

            /*
            * Datum zahájení EVZ
            */

            if (obrazovka == 5)
            {
                // The start-date check applies only to types 2127 and 2129. For the two listed
                // soutez values, the caller's date is replaced by the one from
                // VratIxsPriDatUvOznam, which is checked for null just below.
                if (PapCommon.NadTyp03 == 2127 || PapCommon.NadTyp03 == 2129)
                {
                    if(soutez == "§10 odst.2 písm. b)" || soutez == "§10 odst.2 písm. c)")
                    { 
                         dat_vyhl = PapCommon.VratIxsPriDatUvOznam(ixs_pri);
                    }
                    if (dat_vyhl != null && !dat_vyhl.IsNull && lim_zac == 10)
                    {
                        bool ll_sntest = PapCommon.ObsluzTpSkutecnePo(ixs_pri, dat_vyhl);
                        // With vyuzito_zkraceni false and a true test, shortening is offered under
                        // caption 26600127. In every other combination the flags stay as they
                        // were.
                        if (!vyuzito_zkraceni)
                        {
                            if (ll_sntest)
                            {
                                l_ret.lze_zkratit = true;
                                l_ret.dotaz = GResources.GetResourceText(26600119);
                                l_ret.titulek = GResources.GetResourceText(26600127, "EVZ");
                            }
                            else if (vyuzito_zkraceni != ll_sntest)
                            {
                                if (ll_sntest && !vyuzito_zkraceni)
                                {
                                    l_ret.dotaz = GResources.GetResourceText(26600121);
                                    l_ret.titulek = GResources.GetResourceText(26600128, "EVZ");
                                }
                                else if (!ll_sntest && vyuzito_zkraceni)
                                {
                                    l_ret.hlas = GResources.GetResourceText(26600122);
                                    l_ret.titulek = GResources.GetResourceText(26600129, "EVZ");
                                }
                                l_ret.lze_zkratit = ll_sntest;
                            }
                        }
                        // Both dates are computed whenever a date exists and lim_zac is 10,
                        // whatever the shortening outcome.
                        l_ret.dat_vyhl_true = PapCommon.ObsluzTpSkutecne(ixs_pri, dat_vyhl, 5, false);
                        //DATUM UZAVŘENÍ SMLOUVY. LHŮTA SV/PZ   
                        l_ret.dat_vyhl_false = PapCommon.ObsluzTpSkutecne(ixs_pri, dat_vyhl, 3, false);
                    }
                }
            }
            // readOnly is true for any parameter value other than "0" and is set on every path,
            // whatever the screen.
            l_ret.readOnly = PapCommon.NactiParam("xxx_def_datzak") != "0";
            return new GServiceActionResponse<GDatVyhlReturnDto>(l_ret);

        }

        /// <summary>
        /// Follows the same flow as the method above for the other set of codes. It uses screen 9
        /// for the declaration date, types 2411 and 2611 for the shortening check, and screen 3
        /// with eight types for the start date. Texts 26600130, 26600133 and 26600132 take the
        /// place of 26600119, 26600121 and 26600122, and ObsluzTpSkutecne137 is called without the
        /// flag argument.
        /// </summary>
        private GServiceActionResponse<GDatVyhlReturnDto> Trans_KontrolaDatVyhl137(GDate dat_vyhl, GInt16 mena, GInt16 lim_zac, GString ixs_pri, bool vyuzito_zkraceni, bool lze_zkratit, GString soutez, GInt16 obrazovka)
        {

            GDatVyhlReturnDto l_ret = new GDatVyhlReturnDto();
            l_ret.hlas = "";
            l_ret.dotaz = "";
            l_ret.ok = true;
            /*
            * Datum vyhlášení EVZ
            */
            if (obrazovka == 9 && dat_vyhl != null && !dat_vyhl.IsNull)
            {
                //KURZ +m
                if (mena != 0)
                {
                    l_ret.kurz = PapCommon.VratIxsKurAg(mena, dat_vyhl, 1);
                    l_ret.m = PapCommon.VratIxsKurAg(mena, dat_vyhl, 2);
                    decimal l_castka = PapCommon.VratIxsPriCastky(ixs_pri, 4);
                    if (l_ret.kurz > 0)
                    {
                        // The amount is computed as in the other variant, amount / m / kurz, with
                        // only kurz tested for being above zero.
                        l_ret.castka = (l_castka / l_ret.m / l_ret.kurz);
                    }
                    else l_ret.castka = 0M;
                }

                // Types 2411 and 2611 take the shortening branch; all other types get 26600125
                // with modes 4 and 2.
                if (PapCommon.NadTyp03 == 2411 || PapCommon.NadTyp03 == 2611)
                {
                    //NADLIMIT: LZE ZKRÁTIT?
                    if (lim_zac == 10)
                    {
                        bool ll_sntest = PapCommon.ObsluzTpSkutecnePo(ixs_pri, dat_vyhl);
                        if (!vyuzito_zkraceni)
                        {
                            if (ll_sntest)
                            {
                                l_ret.lze_zkratit = true;
                                l_ret.dotaz = GResources.GetResourceText(26600130);
                                l_ret.titulek = GResources.GetResourceText(26600120, "EVZ");
                            }
                            else
                            {
                                l_ret.lze_zkratit = false;
                            }
                        }
                        else
                        {
                            // As above, vyuzito_zkraceni is true here, so a mismatch sets hlas to
                            // 26600132 and clears lze_zkratit.
                            if (vyuzito_zkraceni != ll_sntest)
                            {
                                if (ll_sntest && !vyuzito_zkraceni)
                                {
                                    l_ret.dotaz = GResources.GetResourceText(26600133);
                                    l_ret.titulek = GResources.GetResourceText(26600123, "EVZ");
                                }
                                else if (!ll_sntest && vyuzito_zkraceni)
                                {
                                    l_ret.hlas = GResources.GetResourceText(26600132);
                                    l_ret.titulek = GResources.GetResourceText(26600124, "EVZ");
                                }
                                l_ret.lze_zkratit = ll_sntest;
                            }
                        }
                    }
                    //DATUM VÝZVY. LHŮTA SV/PZ NEBO DATUM SV
                    l_ret.dat_vyhl_true = PapCommon.ObsluzTpSkutecne137(ixs_pri, dat_vyhl, 5);
                    //DATUM UZAVŘENÍ SMLOUVY. LHŮTA SV/PZ NEBO DATUM SV
                    l_ret.dat_vyhl_false = PapCommon.ObsluzTpSkutecne137(ixs_pri, dat_vyhl, 3);
                }
                else
                {
                    l_ret.dotaz = GResources.GetResourceText(26600125);
                    l_ret.titulek = GResources.GetResourceText(26600126, "EVZ");
                    //DATUM UZAVŘENÍ SMLOUVY. LHŮTA SV/PZ NEBO DATUM SV
                    l_ret.dat_vyhl_true = PapCommon.ObsluzTpSkutecne137(ixs_pri, dat_vyhl, 4);

                    //DATUM VÝZVY. LHŮTA SV/PZ NEBO DATUM SV
                    l_ret.dat_vyhl_false = PapCommon.ObsluzTpSkutecne137(ixs_pri, dat_vyhl, 2);
                }
            }

            /*
            * Datum zahájení EVZ
            */

            if (obrazovka == 3)
            {
                // Only these eight type codes get the start-date calculation; for any other type
                // nothing is added on screen 3 except readOnly.
                if (PapCommon.NadTyp03 == 2427 || PapCommon.NadTyp03 == 2429 || PapCommon.NadTyp03 == 2430 || PapCommon.NadTyp03 == 2426  || PapCommon.NadTyp03 == 2627 || PapCommon.NadTyp03 == 2629 || PapCommon.NadTyp03 == 2630 || PapCommon.NadTyp03 == 2626)
                {
                    // For the three listed soutez values, the date comes from VratIxsPriDatUvOznam
                    // instead of the caller.
                    if (soutez == "§21 odst.1 písm. b)" || soutez == "§21 odst.1 písm. c)" || soutez == "§60")
                    {
                        dat_vyhl = PapCommon.VratIxsPriDatUvOznam(ixs_pri);
                    }
                    if (dat_vyhl != null && !dat_vyhl.IsNull  &&  lim_zac == 10)
                    {
                        bool ll_sntest = PapCommon.ObsluzTpSkutecnePo(ixs_pri, dat_vyhl);
                        // As in the other variant, only an unused shortening with a true test
                        // changes the flags, here under caption 26600127.
                        if (!vyuzito_zkraceni)
                        {
                            if (ll_sntest)
                            {
                                l_ret.lze_zkratit = true;
                                l_ret.dotaz = GResources.GetResourceText(26600130);
                                l_ret.titulek = GResources.GetResourceText(26600127, "EVZ");
                            }
                            else if (vyuzito_zkraceni != ll_sntest)
                            {
                                if (ll_sntest && !vyuzito_zkraceni)
                                {
                                    l_ret.dotaz = GResources.GetResourceText(26600133);
                                    l_ret.titulek = GResources.GetResourceText(26600128, "EVZ");
                                }
                                else if (!ll_sntest && vyuzito_zkraceni)
                                {
                                    l_ret.hlas = GResources.GetResourceText(26600132);
                                    l_ret.titulek = GResources.GetResourceText(26600129, "EVZ");
                                }
                                l_ret.lze_zkratit = ll_sntest;
                            }
                        }
                        l_ret.dat_vyhl_true = PapCommon.ObsluzTpSkutecne137(ixs_pri, dat_vyhl, 5);
                        //DATUM UZAVŘENÍ SMLOUVY. LHŮTA SV/PZ   
                        l_ret.dat_vyhl_false = PapCommon.ObsluzTpSkutecne137(ixs_pri, dat_vyhl, 3);
                    }
                }
            }
            l_ret.readOnly = PapCommon.NactiParam("xxx_def_datzak") != "0";
            // The nested initializer sets Data on the Result object that the parameterless
            // constructor provides; it does not create a new Result.
            return new GServiceActionResponse<GDatVyhlReturnDto>() { Result = { Data = l_ret } }; 

        }

        /// <summary>
        /// Saves the link between ixs_pri and ixp with aktivita 100 and no por_cis, and returns
        /// whatever GKategorieService.UpdVkdn reports.
        /// </summary>
        private bool Trans_UlozVkdn(GString ixs_pri, GString ixp)
        {
            GEvzvkdnDto l_evzDto = new GEvzvkdnDto();
            l_evzDto.ixs_pri = ixs_pri;
            l_evzDto.ixp = ixp;
            l_evzDto.aktivita = 100;
            l_evzDto.por_cis = null;

            // Looks up the key with VratVkdn. When it returns nothing, the fixed default key below
            // is used, so ixs_kdn is never left empty.
            GString l_ixs_kdn = VerejneZakazky.VratVkdn(l_evzDto.ixs_pri, 1, l_evzDto.ixp, 3);
            if (l_ixs_kdn == null || l_ixs_kdn.IsNullOrEmpty)
                l_ixs_kdn = "0000ASB0A00O";

            l_evzDto.ixs_kdn = l_ixs_kdn;

            return new GKategorieService().UpdVkdn(l_evzDto);
        }

		    }
}
