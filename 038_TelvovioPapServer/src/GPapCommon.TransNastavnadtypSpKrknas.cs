/*
 * Builds pieces of SQL filter text from a category code (a_ktg_typ), a mode flag (a_priznak) and a
 * "soutez" string, for other code to splice into queries on a table aliased tableEsu and on
 * vas.<agenda>spid. Trans_NastavnadtypSpKrknas first settles the soutez string and gets a parent
 * type for it from NastavNadTypSou. A large switch on the category then fills several candidate
 * condition strings, and a second switch on the mode picks one of them or builds a clause from it.
 * The agenda from VratAgendu selects some of the lists and is also spliced into table and column
 * names. Trans_GetIxsPriEsuVyhodnocen turns two counts into a 0/1 flag, and EscapeSqlText doubles
 * single quotes before a value goes into a quoted SQL literal.
 */
#region Using directives

using System;
using Telvovio.General;
//using Telvovio.General.DataObject;
using Telvovio.Pap.Interface;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;

#endregion

namespace Telvovio.Pap.Server
{
    public partial class GPapCommon
    {
        #region Public methods
        /// <summary>
        /// The shape of the returned text depends on a_priznak. Modes 1, 5 and 9 return one stored
        /// string. Modes 2 and 8 return a clause that starts with WHERE, modes 3, 6 and 7 return a
        /// "tableEsu.s_ess" condition, and modes 4 and 10 return a bare parenthesised list. A mode
        /// that the final switch does not list returns the empty string, so the caller must know
        /// which shape it asked for.
        /// </summary>
        public GString Trans_NastavnadtypSpKrknas(GInt16 a_ktg_typ, GString a_soutez, GInt16 a_priznak, GString a_ixs_pri)
        {
            // The result starts empty, so an unlisted a_priznak, or a stored string that the
            // category never set, comes back as "".
            string logicka_vrtva = "";
            string neobsahuje_vyhodnocene = "";
            // The agenda is read once. It is compared with "evz" and "vfp" and is also spliced
            // into the vas.<agenda>spid table name and the <agenda>_stav column in the subqueries
            // built in modes 2 and 7.
            string agenda = VratAgendu();
            string s_sou = "";
            // s_ess and s_ess_obvod hold an operator together with its values, such as "= 95", "IN
            // (...)" or "NOT IN (...)". s_ess_sanitka and s_ess_hasici_ostatni hold a single
            // number as text. Any of these that a category does not set stays "".
            string s_ess = "";
            string s_ess_sanitka = "";
            string s_ksk = "";
            string s_ess_obvod = "";
            string s_ess_hasici_ostatni = "";
            // Only categories 2081 and 2085 and the default branch give this string a value, so
            // mode 9 returns "" for every other listed category.
            string s_ess_obvod_hasici = "";
            // The parent type starts at 0. That value falls in none of the bands below and matches
            // none of the nadtyp cases, so if NastavNadTypSou returns 0 the code takes the
            // fallback branches.
            GInt16 nadtyp = new GInt16(0);
            GInt16 wfl_esu_vyhodnocena = new GInt16(0);

            // Modes 1, 2 and 8 take a_soutez as given, even when it is empty. Modes 3 and 7 fall
            // back to GetIxsPriSoudgr when it is empty. For every other mode s_sou stays "", and
            // NastavNadTypSou gets the empty string.
            if ((a_priznak == 1 || a_priznak == 2) || a_priznak == 8)
            {
                s_sou = (string)a_soutez;
            }
            else if (a_priznak == 3 || a_priznak == 7)
            {
                // The lookup runs only when a_soutez is empty, so a non-empty value always takes
                // precedence over the value stored under a_ixs_pri.
                if (a_soutez == "")
                {
                    s_sou = GetIxsPriSoudgr(a_ixs_pri, 1).Value;
                }
                else
                {
                    s_sou = a_soutez.Value;
                }
            }

            //ziskavani ze souteze nadtypu
            nadtyp = this.NastavNadTypSou(s_sou);

            // The parent type falls into three bands: 1 to 20, 21 and above, and 0 or below, where
            // s_ksk stays empty. For example, nadtyp 21 picks the second text. s_ksk is used only
            // in modes 2 and 8, and only under agenda "evz".
            if (nadtyp < 21 && nadtyp > 0)
            {
                s_ksk = "č. 199/1994Sb.";
            }
            else if (nadtyp > 20)
            {
                s_ksk = "č. 40/2004Sb.";
            }
            else
            {
                s_ksk = "";
            }

            // Each category sets s_ess_sanitka, s_ess and s_ess_obvod. Some cases refine these by
            // nadtyp or by exact s_sou text. The text comparisons are exact string matches, so a
            // value with extra spaces or different case does not match and takes the other branch.
            switch (a_ktg_typ.Value)
            {
                //ELE - 95 - Vyhodnocena kampan
                case 2107:
                    s_ess_sanitka = "95";
                    s_ess = "= 95";
                    s_ess_obvod = "NOT IN (-50, -60)";
                    break;
                //UPS - 27 - Vyhodnocena mimořádna událost
                case 2121:
                    s_ess_sanitka = "27";
                    s_ess = "= 27";
                    s_ess_obvod = "IN (-50, -60)";
                    break;
                //EKO - 88 - vyhodnocena DI    
                case 2123:
                    s_ess_sanitka = "88";
                    s_ess = "= 88";
                    s_ess_obvod = "= 27";
                    break;
                //GIP - 0 - ukončen - 15.(evzgip), 17.(vfpgip), 30.(epogip)
                case 2125:
                    s_ess_sanitka = "0";
                    s_ess = "IN (15, 17)";
                    s_ess_obvod = "= 37";
                    break;
                //MAP - 0 - ukončen případ - 10.(evzmap, vfpmap), 13.(epomap)
                case 2127:
                    // stav ukonceno 13 (epo) pouze pro nad.typ 6, u ostatnich se p_nad nastavuje az pri ukonceni, kdy je state=30
                    if (nadtyp == 6)
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (10, 13)";
                        s_ess_obvod = "NOT IN (-50, -60)";
                    }
                    else
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (10, 13)";
                        s_ess_obvod = "= 27";
                    }

                    break;
                //PK - 0 - ukončen případ - 10.(evzmagin), 13.(epomagin), 10.(vfpmagin)
                case 2129:
                    s_ess_sanitka = "0";
                    s_ess = "IN (10, 13)";
                    s_ess_obvod = "= 27";
                    break;
                //tmcn
                case 2131:
                    if (nadtyp == 1)
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (20, 25, 37)";
                        s_ess_obvod = "= 10";
                        s_ess_hasici_ostatni = "37";
                    }
                    else
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (20, 25, 37)";
                        s_ess_obvod = "= 10";
                        s_ess_hasici_ostatni = "37";
                    }
                    break;
                //EKO TMTX
                case 2135:
                    s_ess_sanitka = "82";
                    s_ess = "= 82";
                    s_ess_obvod = "IN (15, 37)";
                    break;
                //EKO TMSI
                case 2137:
                    s_ess_sanitka = "84";
                    s_ess = "= 84";
                    s_ess_obvod = "= 37";
                    break;
                //ele ztr
                case 2139:
                    s_ess_sanitka = "0";

                    // For 2139, parent type 3 adds 19 to the s_ess list. Parent types 3 and 4
                    // narrow s_ess_obvod to "= 15", and every other parent type gets "IN (15,
                    // 37)".
                    if (nadtyp == 3)
                    {
                        s_ess = "IN (19, 50, 60, 70, 80)";
                    }
                    else
                    {
                        s_ess = "IN (50, 60, 70, 80)";
                    }


                    if (nadtyp == 3 || nadtyp == 4)
                    {
                        s_ess_obvod = "= 15";
                    }
                    else
                    {
                        s_ess_obvod = "IN (15, 37)";
                    }

                    break;
                //eko ztrat
                case 2149:
                    s_ess_sanitka = "0";
                    s_ess = "IN (40, 45)";
                    if (nadtyp == 3 || nadtyp == 4)
                    {
                        s_ess_obvod = "= 15";
                    }
                    else
                    {
                        s_ess_obvod = "IN (15, 37)";
                    }

                    break;
                //pozadavky
                case 2024:
                case 2034:
                    s_ess_sanitka = "80";
                    s_ess = "80";
                    s_ess_obvod = "NOT IN (-50, -60, 95, 40, 45, 50, 60, 70, 80, 90)";
                    break;
                //VAS - 31 - Vyhodnocena mimořádna událost
                case 2222:
                    s_ess_sanitka = "31";
                    s_ess = "= 31";
                    s_ess_obvod = "IN (-50, -60)";
                    break;
                //CGS - 15 - ukončen ZP - 20.(evz, epo)
                case 2225:
                    s_ess_sanitka = "15";
                    s_ess = "= 15";
                    s_ess_obvod = "= 37";
                    break;
                //tup
                case 2231:
                    // For 2231, only the exact text "OVS (M01)" adds 34 to the s_ess list.
                    // s_ess_obvod and s_ess_hasici_ostatni are the same in both branches.
                    if (s_sou == "OVS (M01)") 
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (25, 37, 34)";
                        s_ess_obvod = "IN (10, 15, 31)";
                        s_ess_hasici_ostatni = "37";
                    }
                    else
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (25, 37)";
                        s_ess_obvod = "IN (10, 15, 31)";
                        s_ess_hasici_ostatni = "37";
                    }
                    break;
                //VAS - 82 - Vyhodnocena tísňová výzva
                case 2238:
                    s_ess_sanitka = "82";
                    s_ess = "= 82";
                    s_ess_obvod = "IN (15, 37)";
                    break;
                //VSS - ztr
                case 2239:
                    s_ess_sanitka = "0";
                    // For 2239, "VŘ (N01)" widens s_ess with 50 and 60. The same s_sou test
                    // appears again in modes 2 and 7, where it selects the subquery form for this
                    // category.
                    if (s_sou == "VŘ (N01)") 
                    {
                        s_ess = "IN (20, 50, 60, 70)";
                    }
                    else
                    {
                        s_ess = "IN (20, 70)";
                    }
                    s_ess_obvod = "IN (15, 37)";
                    break;
                //VAS - ztrat
                case 2246:
                case 2248:
                    s_ess_sanitka = "0";
                    s_ess = "IN (40, 45)";
                    s_ess_obvod = "IN (15, 37)";
                    break;
                //VAS - hromadna nehoda
                case 2249:
                    s_ess_sanitka = "0";
                    s_ess_obvod = "IN (15, 37)";
                    // For 2249, s_ess_hasici_ostatni takes the first number of the chosen s_ess
                    // list: 40 for "OVS (M01)" and 45 otherwise.
                    if (s_sou == "OVS (M01)") 
                    {
                        s_ess = "IN (40, 45)";
                        s_ess_hasici_ostatni = "40";
                    }
                    else
                    {
                        s_ess = "IN (45, 84)";
                        s_ess_hasici_ostatni = "45";
                    }
                    break;
                //ELE - 95 - Vyhodnocena budouci kampaň
                case 2407:
                case 2607:
                    s_ess_sanitka = "95";
                    s_ess = "= 95";
                    s_ess_obvod = "NOT IN (-50, -60)";
                    break;
                // vyhodnocene 
                case 2421:
                case 2621:
                    // Parent type 12 gets "= 10". Any other parent type gets "NOT IN (-50, -60)"
                    // for "§180" or "§60", and "IN (-50, -60)" for any other s_sou. So within one
                    // category the soutez text can select opposite sets.
                    switch (nadtyp.Value)
                    {
                        case 12:
                            s_ess_sanitka = "27";
                            s_ess = "= 27";
                            s_ess_obvod = "= 10";
                            break;
                        default:
                            s_ess_sanitka = "27";
                            s_ess = "= 27";
                            if (s_sou == "§180") {
                                s_ess_obvod = "NOT IN (-50, -60)";
                            }
                            else if (s_sou == "§60") {
                                s_ess_obvod = "NOT IN (-50, -60)";
                            }
                            else {
                                s_ess_obvod = "IN (-50, -60)";
                            }
                            break;
                    }
                    break;
                //EKO - 88 - vyhodnocena DI  
                case 2423:
                case 2623:
                    s_ess_sanitka = "88";
                    s_ess = "= 88";
                    s_ess_obvod = "= 27";
                    break;
                //GIP - vyhodnocene- 13.(evzgip), 17.(vfpgip), 30.(epogip)
                case 2425:
                case 2625:
                case 2652:
                    s_ess_sanitka = "0";
                    s_ess = "IN (15, 17)";
                    // "§129" selects "= 27". Every other soutez text, including "", selects "=
                    // 37".
                    if (s_sou == "§129") {
                        s_ess_obvod = "= 27";
                    }
                    else {
                        s_ess_obvod = "= 37";
                    }
                    
                    break;
                //MAP - vyhodnocene - 10.(evzmap, vfpmap), 13.(epomap)
                case 2427:
                case 2627:
                    //stav vyhodnocene 13(epo) muze byt pouze pro nadrazeny typ 6
                    if (nadtyp == 6)
                    {
                        // Under parent type 6, "§138" or "§138 kat." gives "= 27", and any other
                        // text gives "NOT IN (-50, -60)".
                        s_ess_sanitka = "0";
                        s_ess = "IN (10, 13)";
                        if (s_sou == "§138" || s_sou == "§138 kat.") {
                            s_ess_obvod = "= 27";
                        } 
                        else
                        {
                            s_ess_obvod = "NOT IN (-50, -60)";
                        }
                    }
                    else if (nadtyp == 7)
                    {
                        s_ess_obvod = "= 16";
                        s_ess_sanitka = "0";
                        s_ess = "IN (10, 13)";
                    }
                    else
                    {
                        // For parent types other than 6 and 7, s_ess_obvod ends as "= 16", because
                        // that is the later of the two assignments.
                        s_ess_sanitka = "0";
                        s_ess = "IN (10, 13)";
                        s_ess_obvod = "= 27";
                        s_ess_obvod = "= 16";
                    }

                    // This test runs after the parent type branches and resets all three strings
                    // whatever nadtyp was. For example, nadtyp 7 with "§53" ends with "NOT IN
                    // (-50, -60)" instead of "= 16".
                    if (s_sou == "§53")
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (10, 13)";
                        s_ess_obvod = "NOT IN (-50, -60)";
                    }

                    break;
                case 2430:
                case 2630:
                    s_ess_sanitka = "0";
                    s_ess = "IN (10, 13)";
                    // For 2430 and 2630, parent type 6 gets the negated list, and every other
                    // parent type, including 0, gets "= 27".
                    if (nadtyp == 6)
                    {
                        s_ess_obvod = "NOT IN (-50, -60)";
                    }
                    else
                    {
                        s_ess_obvod = "= 27";
                    }
                    break;
                //PK - vyhodnocene - 10.(evzmagin), 13.(epomagin), 10.(vfpmagin)
                case 2429:
                case 2629:
                    s_ess_sanitka = "0";
                    s_ess = "IN (10, 13)";
                    s_ess_obvod = "= 27";
                    break;
                //MIN - vyhodnocene - 10.(evzmin, vfpmin), 13.(epomin)
                case 2426:
                case 2626:
                    s_ess_sanitka = "0";
                    s_ess = "IN (16, 18)";
                    s_ess_obvod = "= 27";
                    break;
                //PK odeslany - 10.(evzmagin odeslany), 13.(epomagin odeslany), 10.(vfpmagin odeslany)
                case 2428:
                case 2628:
                    s_ess_sanitka = "0";
                    s_ess = "IN (10, 13)";
                    s_ess_obvod = "IN (-50, -60)";
                    break;
                //tmvy
                case 2431:
                case 2631:
                    if (nadtyp == 1)
                    {

                        s_ess_sanitka = "0";
                        s_ess = "IN (20, 25, 37)";
                        s_ess_obvod = "= 10";
                        s_ess_hasici_ostatni = "37";
                    }
                    else
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (20, 25, 37)";
                        s_ess_obvod = "= 10";
                        s_ess_hasici_ostatni = "37";
                    }

                    if (s_sou == "§60" || s_sou == "§70")
                    {
                        s_ess_obvod = "= 10";
                    }

                    break;
                //TMTX vyhodnocene
                case 2435:
                case 2635:
                    s_ess_sanitka = "82";
                    s_ess = "= 82";

                    // For 2435 and 2635, only parent type 7 adds 27 to the s_ess_obvod list.
                    if (nadtyp == 7)
                    {
                        s_ess_obvod = "IN (15, 27, 37)";
                    }
                    else
                    {
                        s_ess_obvod = "IN (15, 37)";
                    }
                    break;
                //TMSI vyhodnocene
                case 2433:
                case 2633:
                    s_ess_sanitka = "82";
                    s_ess = "= 82";
                    s_ess_obvod = "IN (15, 37)";
                    break;
                //TMSI vyhodnocene </--/>
                case 2437:
                case 2637:
                    s_ess_sanitka = "84";
                    s_ess = "= 84";
                    s_ess_obvod = "= 37";
                    break;
                // UP - 91 - Vyhodnoceny udržovací pracovník 
                case 2067:
                case 2207:
                case 2654:
                    s_ess_sanitka = "91";
                    s_ess = "= 91";
                    s_ess_obvod = "NOT IN (-50, -60)";
                    break;
                //TMSI vyhodnoceny ztr
                case 2438:
                case 2638:
                    s_ess_sanitka = "84";
                    s_ess = "= 84";
                    s_ess_obvod = "= 27";
                    break;
                //TXHD vyhodnocena ztr
                //TMST vyhodnocena ztr
                case 2439:
                case 2440:
                case 2639:
                case 2640:
                    s_ess_sanitka = "0";

                    // As in 2139, parent type 3 adds 19 to the s_ess list, and s_ess does not
                    // depend on s_sou here.
                    if (nadtyp == 3)
                    {
                        s_ess = "IN (19, 50, 60, 70, 80)";
                    }
                    else
                    {
                        s_ess = "IN (50, 60, 70, 80)";
                    }


                    // The unit filter in these categories is set in several steps that run one
                    // after another: first by parent type 3/4, 12 or 8, then by parent type 6 or
                    // not, and finally by §70. The parent type 6 step leaves the value of parent types
                    // 3, 4, 8 and 12 as set, and the §70 step replaces any earlier value.
                    if (nadtyp == 3 || nadtyp == 4)
                    {
                        if (s_sou == "§63")
                        {
                            s_ess_obvod = "= 37";
                        }
                        else if (s_sou == "§60"){
                            s_ess_obvod = "IN (15, 37)";
                        }
                        else
                        {
                            s_ess_obvod = "= 15";
                        }
                    }
                    else if (nadtyp == 12)
                    {
                        s_ess_obvod = "= 27";
                    }
                    else if (nadtyp == 8)
                    {
                        // Worked example: nadtyp 8 with "§132 odst.3 písm. b)" gets "= 37". The
                        // parent type 6 step skips nadtyp 8, so "= 37" is returned unless s_sou is
                        // "§70".
                        if (s_sou == "§92 odst.2 písm. a)")
                        {
                            s_ess_obvod = "= 10";
                        }
                        else if (s_sou == "§92 odst.3")
                        {
                            s_ess_obvod = "= 10";
                        }
                        else if (s_sou == "§132 odst.3 písm. a)" || s_sou == "§132 odst.3 písm. b)")
                        {
                            s_ess_obvod = "= 37";
                        }
                        else
                        {
                            s_ess_obvod = "IN (15, 37)";
                        }
                    }

                    if (nadtyp == 6)
                    {
                        // &§506/2012
                        if (s_sou == "§129")
                        {
                            s_ess_obvod = "IN (15, 27)";
                        }
                        else
                        {
                            s_ess_obvod = "IN (15, 37)";
                        }
                    }
                    else if (nadtyp.Value != 3 && nadtyp.Value != 4 && nadtyp.Value != 8 && nadtyp.Value != 12)
                    {
                        // Parent types outside 3, 4, 6, 8 and 12, including 0, land here and get
                        // "IN (15, 37)".
                        s_ess_obvod = "IN (15, 37)";
                    }
                    //dle drive
                    if (s_sou == "§70")
                    {
                        // Example: nadtyp 6 with s_sou "§70" first gets "IN (15, 37)" and then
                        // ends as "= 15".
                        s_ess_obvod = "= 15";
                    }
                    break;
                //EKO TMTX vyhodnoceni ztr
                case 2448:
                case 2449:
                    // For 2448 and 2449, s_ess is fixed at "IN (40, 45)", and s_ess_obvod goes
                    // through the same steps as 2439 except that there is no "§60" branch under
                    // parent types 3 and 4. There "§60" gets "= 15" instead of "IN (15, 37)".
                    s_ess_sanitka = "0";
                    s_ess = "IN (40, 45)";
                    if (nadtyp == 3 || nadtyp == 4)
                    {
                        if (s_sou == "§63")
                        {
                            s_ess_obvod = "= 37";
                        }
                        else
                        {
                            s_ess_obvod = "= 15";
                        }
                    }
                    else if (nadtyp == 12)
                    {
                        s_ess_obvod = "= 27";
                    }
                    else if (nadtyp == 8)
                    {
                        if (s_sou == "§92 odst.2 písm. a)")
                        {
                            s_ess_obvod = "= 10";
                        }
                        else if (s_sou == "§92 odst.3")
                        {
                            s_ess_obvod = "= 10";
                        }
                        else if (s_sou == "§132 odst.3 písm. a)" || s_sou == "§132 odst.3 písm. b)")
                        {
                            s_ess_obvod = "= 37";
                        }
                        else
                        {
                            s_ess_obvod = "IN (15, 37)";
                        }
                    }

                    if (nadtyp == 6)
                    {
                        // &§506/2012
                        if (s_sou == "§129")
                        {
                            s_ess_obvod = "IN (15, 27)";
                        }
                        else
                        {
                            s_ess_obvod = "IN (15, 37)";
                        }
                    }
                    else if (nadtyp.Value != 3 && nadtyp.Value != 4 && nadtyp.Value != 8 && nadtyp.Value != 12)
                    {
                        s_ess_obvod = "IN (15, 37)";
                    }
                    //dle drive
                    if (s_sou == "§70")
                    {
                        s_ess_obvod = "= 15";
                    }
                    break;
                //TXVYC - vyhodnocene - zaevidovana
                case 2408:
                case 2608:
                    s_ess_sanitka = "0";
                    s_ess = "IN (96, 97)";
                    s_ess_obvod = "= 95";
                    break;
                // UPS - 20 - Ukonceny pracovnik servisu
                case 2071:
                    s_ess_sanitka = "0";
                    s_ess = "IN (20, 24, 25, 26, 27, 28, 29, 30, 90)";
                    s_ess_obvod = "NOT IN (-50, -60)";
                    break;
                //Zavislost USM na ALDIS - Teký ukončogný USM
                case 2081:
                    s_ess_sanitka = "0";
                    s_ess = "IN (35, 36, 37, 38, 40, 42, 43, 45, 50, 55, 65, 70, 75, 80, 85, 90)";
                    s_ess_obvod = "IN (24, 25, 27, 28, 30)";
                    // The "hasici" condition is kept apart from s_ess_obvod and is returned only
                    // by mode 9.
                    s_ess_obvod_hasici = "IN (2071, 2073)";
                    break;
                case 2085:
                    s_ess_sanitka = "0";
                    s_ess = "IN (35, 36, 37, 38, 40, 42, 43, 45, 50, 55, 65, 70, 75, 80, 85, 90)";
                    s_ess_obvod = "IN (35, 36, 37, 38, 40, 41, 42, 43, 45, 50, 55, 65, 90)";
                    s_ess_obvod_hasici = "IN (2081, 2083, 2087)";
                    break;
                case 2087:
                    s_ess_sanitka = "41";
                    s_ess = "= 41";
                    s_ess_obvod = "NOT IN (-50, -60)";
                    break;

                //ELE - 98 - Nedostupnost vozidel
                case 2409:
                case 2609:
                    s_ess_sanitka = "98";
                    s_ess = "= 98";
                    s_ess_obvod = "NOT IN (90, 95, 96, 97)";
                    break;
                //GIP - 0 - ukončen - 15.(evzgip), 17.(vfpgip), 30.(epogip)
                case 2436:
                case 2636:
                    //stav ukonceno 30(epo) muze byt pouze pro nadrazeny typ 6
                    if (nadtyp == 6)
                    {
                        // For 2436 and 2636, parent types other than 6 get "= 0" instead of a
                        // negated list. The same holds for 2446 and 2646 below.
                        s_ess_sanitka = "0";
                        s_ess = "IN (10, 13)";
                        s_ess_obvod = "NOT IN (-50, -60)";
                    }
                    else
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (10, 13)";
                        s_ess_obvod = "= 0";
                    }

                    break;
                //GIP - vyhodnocene - 10.(evzmap, vfpmap), 13.(epomap)
                case 2446:
                case 2646:
                    //stav vyhodnocene 13(epo) muze byt pouze pro nadrazeny typ 6
                    if (nadtyp == 6)
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (10, 13)";
                        s_ess_obvod = "NOT IN (-50, -60)";
                    }
                    else
                    {
                        s_ess_sanitka = "0";
                        s_ess = "IN (10, 13)";
                        s_ess_obvod = "= 0";
                    }


                    break;
                //tmvy
                case 2647:
                    s_ess_sanitka = "0";
                    s_ess = "IN (20, 25, 37)";
                    s_ess_obvod = "IN (-50, -60)";
                    s_ess_hasici_ostatni = "37";
                    break;
                // VAS - 31 - Vyhodnocena mimořádna událost - Prenosena
                case 2650:
                    s_ess_sanitka = "31";
                    s_ess = "= 31";
                    s_ess_obvod = "= 27";
                    break;
                // VAS - 32 - Vyhodnocena mimořádna událost - Nezaevidovana
                case 2651:
                    s_ess_sanitka = "32";
                    s_ess = "= 32";
                    s_ess_obvod = "= 27";
                    break;
                // Categories that no case lists get negated lists, so more rows pass than with the
                // positive lists above. s_ess_hasici_ostatni stays "", so mode 5 returns "" here.
                default:

                    s_ess_sanitka = "0";
                    s_ess = "NOT IN (0, 10, 30)";
                    s_ess_obvod = "NOT IN (-50, -60, 95, 96, 97)";
                    s_ess_obvod_hasici = "NOT IN (-50, -60, 95, 96, 97)";
                    break;
            }

            // Modes 2 and 8 may replace s_ess, and modes 6 and 10 overwrite s_ess_obvod. In those
            // modes the category's own value for that string is not used.
            switch (a_priznak.Value) // 1.sanitky, 2.obvody, 3.hasici
            {
                case 1:
                    logicka_vrtva = (string)s_ess_sanitka;
                    break;
                case 2:
                    // For parent types above 20, the category's s_ess is replaced. Types 21 and 22
                    // get "NOT IN (10, 30)". Other types depend on GetIxsPriEsuVyhodnocen, which
                    // is called only when a_ixs_pri is non-empty. For example, nadtyp 23 with flag
                    // 1 gives "NOT IN (10, 25, 26, 27, 28, 29, 30)", and with flag 0 gives "NOT IN
                    // (25, 30)".
                    if (nadtyp > 20) //UO
                    {
                        if (!a_ixs_pri.IsNullOrEmpty)
                        {
                            wfl_esu_vyhodnocena = GetIxsPriEsuVyhodnocen(a_ixs_pri);
                        }
                        else
                        {
                            wfl_esu_vyhodnocena = 0;
                        }
                        switch (nadtyp.Value)
                        {
                            case 21:
                            case 22:
                                s_ess = "NOT IN (10, 30)";
                                break;
                            default:
                                if (wfl_esu_vyhodnocena == 1)
                                    s_ess = "NOT IN (10, 25, 26, 27, 28, 29, 30)";
                                else
                                    s_ess = "NOT IN (25, 30)";
                                break;
                        }
                    }
                    // s_ess is joined right after the column name, so it must carry its own
                    // operator. For example, category 2107 gives " WHERE s_ess = 95 ".
                    logicka_vrtva = " WHERE s_ess " + s_ess + " ";

                    //typ hlaseni kit - pro komunikacni prostor neni udalost ukoncena ale vyhodnocena
                    if (agenda == "evz") {
                        // Under agenda "evz", rows whose k_s equals s_ksk are excluded, while rows
                        // with null or empty k_s still pass. s_ksk is quoted without escaping
                        // because it comes only from the fixed texts set above.
                        logicka_vrtva = logicka_vrtva + " AND ( k_s <> '" + s_ksk + "' || k_s is null || k_s = '' ) ";
                    }

                    //jeste se musej vyhodnotit vsechny dilci udalosti
                    neobsahuje_vyhodnocene = " WHERE tableEsu.s_ess " + s_ess + "  AND tableEsu.s_ess NOT IN (select distinct s_ess from vas." + agenda + "spid\r\n\t                         WHERE s_ess IN ( 50, 60 ) AND ixs_pri = '" + EscapeSqlText(a_ixs_pri) + "' AND " + agenda + "_stav = 30 ) ";

                    // The subquery form is built every time, but mode 2 uses it only for 2139,
                    // 2439, 2438, and 2239 with "VŘ (N01)". It excludes the values 50 and 60 when
                    // vas.<agenda>spid has them for this a_ixs_pri with <agenda>_stav 30. When it
                    // is used, it replaces the whole clause above, including the "evz" k_s
                    // condition. A null or empty a_ixs_pri becomes '' through EscapeSqlText.
                    if (a_ktg_typ.Value == 2139 || a_ktg_typ.Value == 2439 || a_ktg_typ.Value == 2438 || (a_ktg_typ == 2239 && s_sou == "VŘ (N01)"))
                    {
                        logicka_vrtva = neobsahuje_vyhodnocene;
                    }
                    break;
                case 3:
                    // Mode 3 returns the category's s_ess_obvod behind the column name, with no
                    // WHERE, for the caller to place inside its own condition.
                    logicka_vrtva = " tableEsu. s_ess " + s_ess_obvod + " ";
                    break;
                case 4:
                    // Mode 4 ignores every input and always returns this one fixed list.
                    logicka_vrtva = " ( 13, 17, 20, 23, 25, 33, 40, 41, 42, 43, 44, 45, 50, 55, 60, 65, 70, 75, 80, 82, 84, 85, 86, 88, 90, 95, 96, 97  ) ";
                    break;
                case 5:
                    // Mode 5 returns a single number as text, and "" for any category that did not
                    // set it.
                    logicka_vrtva = s_ess_hasici_ostatni;
                    break;
                case 6: //vyhodnocene
                    // Mode 6 discards the category's s_ess_obvod entirely. Agenda "vfp" widens the
                    // list with 41, 42 and 43.
                    s_ess_obvod = " IN (40, 45) ";
                    if (agenda == "vfp")
                    {
                        s_ess_obvod = " IN (40, 41, 42, 43, 45) ";
                    }
                    logicka_vrtva = " tableEsu.s_ess " + s_ess_obvod;
                    break;
                //seznam obvodu
                case 7://vyhodnoceni
                    // Mode 7 uses the subquery for a longer list of categories than mode 2, which
                    // also includes 2639 and 2638. For example, category 2639 with nadtyp 6 and
                    // "§129" gives "tableEsu.s_ess IN (15, 27) AND tableEsu.s_ess NOT IN (select
                    // ...)".
                    logicka_vrtva = " tableEsu.s_ess " + s_ess_obvod + " ";

                    neobsahuje_vyhodnocene = "tableEsu.s_ess " + s_ess_obvod + "  AND tableEsu.s_ess NOT IN (select distinct s_ess from vas." + agenda + "spid\r\n\t                         WHERE s_ess IN ( 50, 60 ) AND ixs_pri = '" + EscapeSqlText(a_ixs_pri) + "' AND " + agenda + "_stav = 30 ) ";

                    if (a_ktg_typ.Value == 2139 || a_ktg_typ.Value == 2439 || a_ktg_typ.Value == 2438 || a_ktg_typ.Value == 2639 || a_ktg_typ.Value == 2638 || (a_ktg_typ == 2239 && s_sou == "VŘ (N01)"))
                    {
                        logicka_vrtva = neobsahuje_vyhodnocene;
                    }
                    break;

                case 8://uo dotaz
                    // Mode 8 builds the same clause as mode 2, with two differences: flag 1
                    // excludes only 10, 25 and 30, and no subquery is ever applied.
                    if (nadtyp > 20) //UO
                    {
                        if (!a_ixs_pri.IsNullOrEmpty)
                        {
                            wfl_esu_vyhodnocena = GetIxsPriEsuVyhodnocen(a_ixs_pri);
                        }
                        else
                        {
                            wfl_esu_vyhodnocena = 0;
                        }
                        switch (nadtyp.Value)
                        {
                            case 21:
                            case 22:
                                s_ess = "NOT IN (10, 30)";
                                break;
                            default:
                                if (wfl_esu_vyhodnocena == 1)
                                    s_ess = "NOT IN (10, 25, 30)";
                                else
                                    s_ess = "NOT IN (25, 30)";
                                break;
                        }
                    }
                    logicka_vrtva = " WHERE s_ess " + s_ess + " ";

                    //typ hlaseni kit - pro komunikacni prostor neni udalost ukoncena ale vyhodnocena
                    if (agenda == "evz")
                    {
                        logicka_vrtva = logicka_vrtva + " AND ( k_s <> '" + s_ksk + "' || k_s is null || k_s = '' ) ";
                    }
                    break;
                case 9:
                    // Mode 9 returns s_ess_obvod_hasici, which is non-empty only for 2081, 2085
                    // and unlisted categories.
                    logicka_vrtva = (string)s_ess_obvod_hasici;
                    break;
                case 10://vyhodnocene - sepisy pouze s ESU nevyhodnocene v seznamu obvodu
                    // Mode 10 returns only a parenthesised list, so the caller supplies its own IN
                    // or NOT IN. Agenda "vfp" adds 41, 42, 43 and 50.
                    s_ess_obvod = " (40, 45) ";
                    if (agenda == "vfp")
                    {
                        s_ess_obvod = " (40, 41, 42, 43, 45, 50) ";
                    }
                    logicka_vrtva = s_ess_obvod;
                    break;


            }

            return (GString)logicka_vrtva;
        }

        /// <summary>
        /// Returns 1 when the counts from GetIxsPriEsuPrvni and GetIxsPriEsuDilci meet the agenda's
        /// rule, and 0 otherwise. Any agenda other than "evz", "vfp" or "epo" returns 0 whatever
        /// the counts are.
        /// </summary>
        public GInt16 Trans_GetIxsPriEsuVyhodnocen(GString a_hodnota)
        {
            GInt32 esu_nejvyseprioritni = new GInt32(0);
            GInt32 esu_dily = new GInt32(0);
            GInt16 esu_vyhodnocena = new GInt16(0);
            string agenda = VratAgendu();

            // Both counts are fetched before the agenda is checked, so both lookups run even when
            // the agenda makes the result 0.
            esu_nejvyseprioritni = GetIxsPriEsuPrvni(a_hodnota);
            esu_dily = GetIxsPriEsuDilci(a_hodnota);

            //v kit se muze v pripade ukonceni prvni esu ukoncit cela uo
            if (agenda == "evz" && (esu_nejvyseprioritni == 1 || esu_dily > 0) || (agenda == "vfp" || agenda == "epo") && (esu_nejvyseprioritni > 1 || esu_dily > 0))
            {
                // && binds tighter than ||, so the test reads: evz and (first == 1 or parts > 0),
                // or (vfp or epo) and (first > 1 or parts > 0). For example, a first count of 2
                // with no parts gives 0 under "evz" but 1 under "vfp".
                esu_vyhodnocena = 1;
            }

            return esu_vyhodnocena;
        }

        #endregion

        /// <summary>
        /// Returns "" for a null or empty value, and otherwise doubles each single quote, so a'b
        /// becomes a''b. The result goes between single quotes in the SQL text. The cast to object
        /// makes the null test a plain reference check, so it does not depend on how GString
        /// defines ==.
        /// </summary>
        private static string EscapeSqlText(GString a_hodnota)
        {
            if ((object)a_hodnota == null || a_hodnota.IsNullOrEmpty)
            {
                return "";
            }

            return a_hodnota.Value.Replace("'", "''");
        }
    }
}
