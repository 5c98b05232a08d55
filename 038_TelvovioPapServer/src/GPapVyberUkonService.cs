using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    public class GPapVyberUkonService : Telvovio.General.ApplicationServer.GAppLogicService<Telvovio.Pap.Interface.GVyberUkonDto, Telvovio.Pap.Interface.FilVyberUkon>, Telvovio.Pap.Interface.IGPapVyberUkon, Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        #region Properties
        
        private GPapCommon m_PapCommon;
        /// <summary>
        /// Common matoda pro subjekt.
        /// </summary>
        public GPapCommon PapCommon
        {
            get
            {
                if (m_PapCommon == null)
                    m_PapCommon = new GPapCommon();
                    
                return m_PapCommon;
            }
        }

        #endregion Properties 

        #region Local Methods
        
        private string DoplnWhere()
        {
            string l_result = "";
            return l_result;
        }

        private static string SqlText(string value)
        {
            if (value == null)
                return null;

            return value.Replace("'", "''");
        }
        
        #endregion Local Methods
        
        #region Trans Methods

        #region Trans_List

        /// <summary>
        /// Bezstavová nadstavba služby pro seznam úkonů - vrací úkony, které patří určitému PID, např. pro EVZ 
        /// je to takový seznam, ze kterého si může neregistrovaný subjekt vybrat další úkon.
        /// </summary>
        public GServiceListResponse<GVyberUkonDto> Trans_List(GServiceListRequest<FilVyberUkon> rq)
        {
            string l_agenda = PapCommon.VratAgendu();

            GSelectBuilder<GVyberUkonDto> l_cmd = new GSelectBuilder<GVyberUkonDto>();
            GWhereBuilder l_where = new GWhereBuilder();

            string l_pid = "";
            string l_uvfp = "";
            string l_pidOld = "";
            GInt16 l_porCisNab = new GInt16(-1);

            // obecné filtry
            foreach (var l_filter in rq.Filters)
            {
                GWhere gWhere = new GWhere(l_filter);
                switch (l_filter.FilterId)
                { // filtry, které vyžívají bezstavové služby pro seznam a ostatní úkony, pouze bez vazby stromu ktg_typ=x1, x2
                    case FilVyberUkon.FSpisovaZnackaNazev :
                        l_pid = l_filter.Value.ToString();
                        gWhere.Enabled = false;
                        break;
                    case FilVyberUkon.FNazev :
                        l_pidOld = l_filter.Value.ToString();
                        gWhere.Enabled = false;
                        break;
                    case FilVyberUkon.Fuvfp :
                        l_uvfp = l_filter.Value.ToString();
                        gWhere.Enabled = false;
                        break;
                    case FilVyberUkon.por_cis_nab:
                        l_porCisNab = GInt16.Parse(l_filter.Value);
                        gWhere.Enabled = false;
                        break;
                }
            }
            
            GString l_ixsPriGr = new GString(l_pid);
            GString l_soutezGr = new GString();
            GInt16 l_typDgr = new GInt16();
            GString l_ixsPriSou = new GString();
            GString l_s56 = new GString("Ne", 3);
            string l_typCmd = "";
            switch (l_agenda)
            {
                case "evz":
                    l_typCmd = "soutez";
                    l_pid = PapCommon.DejSpravnyPid(l_pid, ref l_soutezGr);
                    l_typDgr = PapCommon.VratIxsPriZakon(l_ixsPriGr, 0);
                    l_ixsPriSou = PapCommon.GetIxsPriSoudgr(l_ixsPriGr, 1);
                    if (l_ixsPriSou == (GString)"§56")
                        l_s56 = (GString)"Ano";
                    break;
                case "vfp":
                    l_typCmd = "typ_dgr";
                    break;
                case "epo":
                    l_typCmd = "soutez_po";
                    l_pid = PapCommon.DejSpravnyPid(l_pid, ref l_soutezGr);
                    l_ixsPriSou = PapCommon.GetIxsPriSoudgr(l_ixsPriGr, 1);
                    break;
                default:
                    break;
            }

            l_cmd.Add("a." + l_typCmd, "typ")
                .Add("a.ixs_krk_nas", "ixs_krk")
                .Add("c.nazev")
                .Add("c.ktg_typ")
                .From("vas." + l_agenda + "vkrk a,\r\n                       vas." + l_agenda + "skrk b,\r\n                       vas." + l_agenda + "skrk c");

            string l_pidSql = SqlText(l_pid);

            #region vyber filtru z vkrk
            
            if (l_agenda == "evz")
            {
                string l_Pidvypis = "";
                string l_souteznova = "";
                bool l_urciPID = false;
                string l_jaToUrci = "";
                
                //vystavni stranka
                if (!l_soutezGr.IsNullOrEmpty)
                {
                    if (PapCommon.VratIxsKrkDef(l_soutezGr) == (GString)"S")
                    {
                        l_jaToUrci = "S";                    
                        l_urciPID = true;
                    }
                    else
                    if (PapCommon.VratIxsKrkDef2(l_ixsPriGr) == (GString)"S")
                    {
                        l_urciPID = true;
                        l_jaToUrci = "SA";
                    }
                }
                
                if (l_s56 == (GString)"Ano")
                {
                    l_souteznova = "§56";                 
                    l_urciPID = true;
                }

                if (l_urciPID)
                {
                    if (l_jaToUrci == "S")
                    {
                        GString[] l_pom = PapCommon.VratIxsKrkRidici(l_soutezGr).Split(PapCommon.SeparZnak);
                        l_Pidvypis = (string)l_pom[0];
                        l_souteznova = (string)l_pom[1];
                    }
                    else
                        if (l_jaToUrci == "SA")
                    {
                        GString[] lpom = PapCommon.VratIxsKrkRidici2(l_ixsPriGr).Split(PapCommon.SeparZnak);
                        l_Pidvypis = (string)l_soutezGr;
                        l_souteznova = (string)lpom[1];
                    }

                    if ((l_ixsPriSou == (GString)"§70") || (l_ixsPriSou == (GString)"§129"))
                    {
                        l_souteznova = (string)l_ixsPriSou;
                    }
                    
                    string l_ask = "0000ASKXXXXX";
                    if (l_ixsPriSou != (GString)"§180")
                    {
                        if (l_souteznova == "§56")
                            l_ask = "0000ASK2625F";
                    }
                    
                    if (l_s56 == (GString)"Ano")
                    {
                        l_where.Add("a.ixs_krk = b.ixs_krk and a.ixs_krk_nas = c.ixs_krk and a.aktivita = 100 and b.aktivita = 100 and " +
                                    "a.ixs_krk in (select ixs_krk from vas.evzspid where ixp = '" + l_pidSql + "' ) and a.soutez in (select soutez from vas.evzspid where ixp = '" + l_pidSql + "' ) " +
                                    "and a.s_vz_od <= (select s_vz from vas.evzspri where ixs_pri in(select distinct ixs_pri from vas.evzspid where ixp = '" + l_pidSql + "' ) ) " +
                                    "and a.s_vz_do > (select s_vz from vas.evzspri where ixs_pri in(select distinct ixs_pri from vas.evzspid where ixp = '" + l_pidSql + "' ) ) " +
                                    "and a.ixs_krk <> '" + l_ask + "'  and a.ixs_krk_nas <> '" + l_ask + "' ");
                    }
                    else
                    {
                        l_where.Add("a.ixs_krk = b.ixs_krk and a.ixs_krk_nas = c.ixs_krk and a.aktivita = 100 and b.aktivita = 100 and " +
                                    "a.ixs_krk = '" + SqlText(l_Pidvypis.Trim()) + "' and a.soutez = '" + SqlText(l_souteznova) + "' " +
                                    "and a.s_vz_od <= (select s_vz from vas.evzspri where ixs_pri in(select distinct ixs_pri from vas.evzspid " +
                                    "where ixp = '" + l_pidSql.Trim() + "' )) " +
                                    "and a.s_vz_do > (select s_vz from vas.evzspri where ixs_pri in(select distinct ixs_pri from vas.evzspid where ixp = '" + l_pidSql + "')) " +
                                    "and a.ixs_krk <> '" + l_ask + "'  and a.ixs_krk_nas <> '" + l_ask + "' ");
                        l_ixsPriSou = (GString)l_souteznova;
                    }
                    
                }
                else
                {
                    l_where.Add("a.ixs_krk = b.ixs_krk and a.ixs_krk_nas = c.ixs_krk and a.aktivita = 100 and b.aktivita = 100 and " +
                                          "a.ixs_krk in (select ixs_krk from vas.evzspid where ixp = '" + l_pidSql + "')" +
                                          "and a.soutez in (select soutez from vas.evzspid where ixp = '" + l_pidSql + "' ) " +
                                          "and a.s_vz_od <= (select s_vz from vas.evzspri where ixs_pri in(select distinct ixs_pri from vas.evzspid where ixp = '" + l_pidSql + "' ) )   " +
                                          "and a.s_vz_do > (select s_vz from vas.evzspri where ixs_pri in(select distinct ixs_pri from vas.evzspid where ixp = '" + l_pidSql + "' ) )");
                }

                l_cmd.OrderBy("1, 2");
            }
            else
            {
                l_where.Add("a.ixs_krk = b.ixs_krk and a.ixs_krk_nas = c.ixs_krk and a.aktivita = 100 and b.aktivita = 100 and " +
                                     "a.ixs_krk in (select ixs_krk from vas." + l_agenda + "spid where ixp = '" + l_pidSql + "')");

                if (l_agenda == "vfp")
                {
                    l_where.Add("a.typ_dgr in (select typ_dgr from vas.vfpspid where ixp = '" + l_pidSql + "') " +
                                          "and a.s_dgr_od <= (select s_dgr from vas.vfpspri where ixs_pri in(select distinct ixs_pri from vas.vfpspid  " +
                                "where ixp = '" + l_pidSql + "' ) )   " +
                                          "and a.s_dgr_do > (select s_dgr from vas.vfpspri where ixs_pri in(select distinct ixs_pri from vas.vfpspid " +
                                "where ixp = '" + l_pidSql + "' ) )  " +
                                          "and c.ktg_typ not in ( 2073, 2083 ) ");
                }
                else
                {
                    l_where.Add(" a.soutez_po in (select soutez_po from vas.epospid where ixp = '" + l_pidSql + "') " +
                                          "and a.s_po_od <= (select s_po from vas.epospri where ixs_pri in(select distinct ixs_pri from vas.epospid " +
                                "where ixp = '" + l_pidSql + "' ) )   " +
                                          "and a.s_po_do > (select s_po from vas.epospri where ixs_pri in(select distinct ixs_pri from vas.epospid " +
                                "where ixp = '" + l_pidSql + "' ) )");
                }

                l_cmd.OrderBy("typ, ixs_krk");
            }

            #endregion vyberfiltru z vkrk

            GServiceListResponse<GVyberUkonDto> lt_result = l_cmd
                .Where(l_where)
                .ExecuteRequest<GVyberUkonDto>(this, rq);
                
            string l_isPossibleToComplete = "Ne";
            GInt16 l_finFin = new GInt16();
            
            if (lt_result.Data.Count > 0)
            {
                GInt32 l_mozKompletovat = PapCommon.VratIxsPriEsuVyhodnocen2(l_ixsPriGr);
                
                if ((GInt32)l_mozKompletovat == (GInt32)1 || (GInt32)l_mozKompletovat == (GInt32)100)
                    l_isPossibleToComplete = "Ano";
                
                FinAllDto l_dto = PapCommon.VratFinAll(l_ixsPriGr);
                l_finFin = l_dto.fin_od;
            }

            foreach (var l_dgr in lt_result.Data)
            {
                PapCommon.NastavNadTyp("ktg_typ", l_dgr.ktg_typ);

                string l_wynik = "";

                string l_testovanyKriterium = "";
                switch (l_agenda)
                {
                    case "evz":
                        l_testovanyKriterium = l_dgr.ixs_krk.Trim() + PapCommon.SeparZnak +
                                                          l_dgr.ktg_typ + PapCommon.SeparZnak + l_ixsPriGr + PapCommon.SeparZnak;

                        if (l_typDgr == 40)
                            l_wynik = PapCommon.RunKrkNasalg2016(l_testovanyKriterium);
                        else
                            l_wynik = PapCommon.RunKrkNasalg("evzskrk", l_testovanyKriterium);

                        if (l_wynik.ToLower() == "ano")
                            l_wynik = "Ano";

                        if (l_dgr.ktg_typ == 2010 && l_wynik == "Ano")
                        {
                            if (EkoParams.Rok < l_finFin)
                                l_wynik = "Ano";
                            else
                                l_wynik = GResources.GetResourceText(26650108,
                                    SessionInfo.TypInst == 10 ? GResources.GetResourceText(26650109) : GResources.GetResourceText(26650110));
                        }

                        if (PapCommon.NadTyp01 == 5)
                            l_wynik = GResources.GetResourceText(26650111);

                        if (l_wynik == "Pro tento úkon není k dispozici žádný subjekt!")
                        {
                            GInt16 l_nadTypEvz = PapCommon.NadTyp02;

                            if (l_nadTypEvz == 113)
                                l_nadTypEvz = PapCommon.VratIxsKrkSp(l_dgr.ktg_typ, l_ixsPriSou, l_ixsPriGr);

                            if (l_nadTypEvz == 109 && l_isPossibleToComplete != "Ano" &&
                                PapCommon.VratIxsKrkSpFinal(GInt32.Parse(l_dgr.ktg_typ), l_ixsPriSou, l_ixsPriGr) == 0)
                                l_wynik = "Ano";
                        }
                        break;
                    case "vfp":
                        l_testovanyKriterium = l_dgr.ixs_krk.Trim() + PapCommon.SeparZnak +
                                                          l_dgr.ktg_typ + PapCommon.SeparZnak + l_ixsPriGr + PapCommon.SeparZnak;

                        l_wynik = PapCommon.RunKrkNasalg("vfpskrk", l_testovanyKriterium);
                        PapCommon.NastavNadTyp("ktg_typ", l_dgr.ktg_typ);
                        if (l_wynik.ToLower() == "ano")
                        {
                            if (PapCommon.NadTyp02 == 110 || PapCommon.NadTyp02 == 115)
                            {
                                string l_prekryt = PapCommon.NactiParam("xxx_rad_ukovyh");
                                if (l_prekryt == "0")
                                    l_wynik = GResources.GetResourceText(26650273);
                                else
                                    l_wynik = "Ano";
                            }
                            
                            if (PapCommon.NadTyp02 == 104 || PapCommon.NadTyp02 == 103)
                            {
                                string l_prekryt = PapCommon.NactiParam("xxx_rad_ukouza");
                                if (l_prekryt == "0")
                                    l_wynik = GResources.GetResourceText(26650274);
                                else
                                    l_wynik = "Ano";
                            }
                        }
                        break;
                    case "epo":
                        l_testovanyKriterium = l_dgr.ixs_krk.Trim() + PapCommon.SeparZnak + l_dgr.ktg_typ + PapCommon.SeparZnak +
                                               l_ixsPriGr + PapCommon.SeparZnak;

                        l_wynik = PapCommon.RunKrkNasalg("eposkrk", l_testovanyKriterium);
                        PapCommon.NastavNadTyp("ktg_typ", l_dgr.ktg_typ);
                        if (PapCommon.NadTyp01 == 5)
                        {
                            l_wynik = GResources.GetResourceText(26650111);
                        }

                        if ((PapCommon.NadTyp01 == 2249) && (l_wynik == "Nutno pořídit financování!"))
                            l_wynik = "Ano";

                        if (l_wynik == "Pro tento úkon není k dispozici žádný subjekt!")
                        {
                            PapCommon.NastavNadTyp("ktg_typ", l_dgr.ktg_typ);
                            GInt16 l_Nadtyp02 = PapCommon.NadTyp02;

                            if (l_Nadtyp02 == 113)
                                l_Nadtyp02 = PapCommon.VratIxsKrkSp(l_dgr.ktg_typ, l_ixsPriSou, l_ixsPriGr);

                            if (l_Nadtyp02 == 109 && l_isPossibleToComplete != "Ano")
                                l_wynik = "Ano";
                        }

                        break;
                    default:
                        continue;
                }

                l_dgr.enable = l_wynik.ToLower() != "ano" ? l_wynik : "Ano";
            }

            if (l_agenda == "evz")// ekokonto
            {
                GInt16 l_priznakNevratneDotace = SelectImmediateInt16("select priz_nabedo from vas.evzspri evzspri where ixs_pri = ?",
                    new IGDbType[] { GString.Parse(l_pid) });

                if (l_priznakNevratneDotace == 1)
                {
                    short[] l_allowedKTGTyps = new short[] {
                       2601, 2602, 2603, 2604, 2605, 2606, 2610, 2611, 2612, 2613, 2616, 2617, 2618
                     , 2622, 2624, 2632, 2634, 2641, 2642, 2643, 2644, 2645, 2648, 2649, 2653, 2654 };


                    foreach (var l_dgr in lt_result.Data)
                    {
                        if (!l_allowedKTGTyps.Contains((short)l_dgr.ktg_typ))
                            l_dgr.enable = GResources.GetResourceText(26650260);
                    }

                    l_pidOld = "";
                }
            }

            #region kontrola na rozpracovanost                     
            if (!string.IsNullOrEmpty(l_pidOld))
            {
                List<short> l_Vynimky = new List<short>(); ;

                switch (l_agenda)
                {
                    case "epo":
                        short[] l_Filter1 = { 2222, 2225, 22, 31, 2238, 2239, 2246, 2248, 2249 };
                        l_Vynimky.AddRange(l_Filter1);
                        break;
                    case "evz":
                        short[] l_Filter2 = { 2022, 2024, 2026, 2032, 2034, 2036, 2038, 2042, 2107, 2121, 2123, 2125, 2127, 21, 29 ,2131, 2135, 2137, 2139, 2149
                            , 2407, 2421, 2423, 2425, 2426, 2427, 2429, 2430, 2431, 2433, 2435, 2437, 2439, 2449
                            , 2428, 2438, 2440, 2448, 2408, 2409,2436,2446,2607,2608,2609,2621,2623,2625,2626,2627,2628,2629,2630,2631,2633,2635,2638,2639,2640,2646,2648,2649,2647,2650,2651,2652,2654 };
                        l_Vynimky.AddRange(l_Filter2);
                        break;
                    case "vfp":
                        short[] l_Filter3 = { 2071, 2081, 2085, 2087 };
                        l_Vynimky.AddRange(l_Filter3);
                        break;
                }

                List<GVyberUkonDto> l_vymazat = new List<GVyberUkonDto>();

                foreach (var l_dgr in lt_result.Data)
                {
                    if (!l_Vynimky.Contains((short)l_dgr.ktg_typ))
                    {
                        l_vymazat.Add(l_dgr);
                    }
                }

                foreach (var l_vymaz in l_vymazat)
                {
                    lt_result.Data.Remove(l_vymaz);
                }

                l_vymazat.Clear();

                string l_selectPQ;

                switch (l_agenda)
                {
                    case "epo":
                        l_selectPQ = "select count(*) from " + l_agenda + "spid where ixs_pri = ? and ixs_esu = ? \r\n                                   and ktg_typ = ? and por_cis_nab = ? and " + l_agenda + "_stav in (20, 30, 50)";
                        break;
                    case "evz":
                        l_selectPQ = "select count(*) from " + l_agenda + "spid where ixs_pri = ? and ixs_esu = ? \r\n                                   and ktg_typ = ? and por_cis_nab = ? and " + l_agenda + "_stav in (20, 30, 50)";
                        break;
                    case "vfp":
                        l_selectPQ = "select count(*) from " + l_agenda + "spid where ixs_pri = ? and ixs_esu = ? \r\n                                   and ktg_typ = ? and por_cis_nab = ? and " + l_agenda + "_stav in (20, 30, 50)";
                        break;
                    default:
                        l_selectPQ = "select count(*) from " + l_agenda + "spid where ixs_pri = ? and ixs_esu = ? \r\n                                   and ktg_typ = ? and por_cis_nab = ? and " + l_agenda + "_stav in (20, 30, 50)"; //kontola rozpracovaosti jednotlivych ukonu
                        break;
                }

                string l_selectStav = "";
                IGDbType[] l_selectPars;

                if (l_agenda == "vfp")
                {
                    l_selectStav = "select " + l_agenda + "_stav from vas." + l_agenda + "spid where ixp = " +
                        "(select ixp_nab from vas." + l_agenda + "sesu where ixs_pri = ? and ixs_esu = ? and por_cis_nab = ?)";
                    l_selectPars = new IGDbType[] { new GString(l_pid), new GString(l_pidOld), l_porCisNab };
                }
                else
                {
                    l_selectStav = "select " + l_agenda + "_stav from vas." + l_agenda + "spid where ixp = " +
                        "(select ixp from vas." + l_agenda + "spri where ixs_pri = ?)";
                    l_selectPars = new IGDbType[] { new GString(l_pid) };
                }

                GInt16 l_stavPQ = this.SelectImmediateInt16(l_selectStav, l_selectPars);

                if (l_stavPQ == 20)
                {
                    foreach (var l_dgr in lt_result.Data)
                    {
                        l_dgr.enable = GResources.GetResourceText(26650241);
                    }
                }
                else
                {
                    foreach (var l_dgr in lt_result.Data)
                    {
                        PapCommon.NastavNadTyp("ktg_typ", l_dgr.ktg_typ);

                        if (PapCommon.NadTyp02 == 113)
                            PapCommon.NadTyp02 = PapCommon.VratIxsKrkSp(PapCommon.NadTyp03, l_uvfp.Trim(), l_pid); 
                            
                        GInt16 l_Evz = PapCommon.NastavNadTypSou(l_uvfp.Trim());

                        bool l_uzbylo = false;
                        bool l_paindavos = false;
                        
                        if (l_Evz == 15 || l_Evz == 16)
                        {
                            l_uzbylo = true;
                        }
                        
                        if ((PapCommon.NadTyp02 == 109 || l_uzbylo) && l_porCisNab != -1)
                        {
                            if (l_agenda == "evz")
                            {
                                if (l_Evz != 17)
                                {
                                    l_paindavos = true;
                                }
                            }
                            else
                            {
                                l_paindavos = true;
                            }

                            if (l_paindavos)
                                l_dgr.enable = GResources.GetResourceText(26650242);
                        }

                        if ((PapCommon.NadTyp02 != 109 || l_uzbylo) && l_porCisNab == -1)
                        {
                            l_dgr.enable = GResources.GetResourceText(26650243);
                        }

                        if (l_paindavos == false)
                        {
                            IGDbType[] l_selectParsPQ = new IGDbType[] { new GString(l_pid), new GString(l_pidOld), l_dgr.ktg_typ, l_porCisNab };

                            GInt32 l_rozrabotaneSpisyPQ = SelectImmediateInt32(l_selectPQ, l_selectParsPQ);

                            if (l_rozrabotaneSpisyPQ > 0)
                                l_paindavos = true;

                            if (l_paindavos)
                                l_dgr.enable = GResources.GetResourceText(26650240);
                        }
                    }
                }
            }
            #endregion zkontroluje rozpracovanost spisu

            return lt_result;
        }
        #endregion Trans_List
        #endregion Trans Methods

        #region Generated Methods

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GVyberUkonDto> IGPapVyberUkon.List(GServiceListRequest<FilVyberUkon> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GVyberUkonDto> List(GServiceListRequest<FilVyberUkon> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion Generated Methods
    }
}
