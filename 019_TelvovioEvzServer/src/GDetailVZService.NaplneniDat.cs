/*
 * Fills detail-screen DTOs and window parameters from database queries and from state held in
 * PapCommon, and builds list responses from request filters. Values placed into SQL text pass
 * through OsetriSql, which doubles single quotes, before being joined into query strings; results
 * come back through FillDto, FillDataTable or SelectImmediateDecimal. set_mod_05 writes
 * PapCommon.PodminkaEss and reads NadTyp02 and NadTyp03, and NaplnParametryOkna and NastavCisZak
 * branch on NadTyp01, NadTyp02 and NadTyp03, so their results depend on what PapCommon holds when
 * they run. The request-driven methods scan the filter list and keep the last value seen for each
 * filter id they recognise.
 */
using Telvovio.Evz.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.Pap.Server;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System.Collections.Generic;
using System.Data;
using System.Linq;
//using Telvovio.Ssl.Interface; // namespace declared by no part
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Server
{
    public partial class GDetailVZService
    {
        #region Naplneni Dat


        /// <summary>
        /// naplneni dat z R10 do L06
        /// </summary>
        private void NaplnDataR10(EvzspidDto l_pidDto)
        {
            // Categories 2422, 2424, 2622 and 2624 give id_tks 1, and 2432, 2434, 2632 and 2634
            // give 2; any other ktg_typ leaves id_tks unchanged. This is only a default, because
            // when active rows exist below, id_tks is overwritten from the first of them.
            if (l_pidDto.ktg_typ == (GInt16)2422 || l_pidDto.ktg_typ == (GInt16)2424 || l_pidDto.ktg_typ == (GInt16)2622 || l_pidDto.ktg_typ == (GInt16)2624)
                l_pidDto.id_tks = 1;
            else if (l_pidDto.ktg_typ == (GInt16)2432 || l_pidDto.ktg_typ == (GInt16)2434 || l_pidDto.ktg_typ == (GInt16)2632 || l_pidDto.ktg_typ == (GInt16)2634)
                l_pidDto.id_tks = 2;
            // With no active rows for this ixs_pri/ixp pair, the DTO keeps the id_tks chosen above
            // and the kom_* fields are not touched.
            List<GEvzvoksDto> l_komisiDto = NactiKomisi(l_pidDto.ixs_pri, l_pidDto.ixp);
            GInt16 pocetPresedda = 0;
            if (l_komisiDto.Count > 0)
            {
                // The query sets no ORDER BY, so which row counts as first depends on the order
                // the database returns.
                l_pidDto.id_tks = l_komisiDto[0].id_tks;
                // Counts rows whose id_uks is 1; for example three rows with id_uks 1, 2 and 1
                // give kom_pcl 3 and kom_ppr 2.
                foreach (GEvzvoksDto komise in l_komisiDto)
                {
                    if (komise.id_uks == GInt16.Parse(1))
                        pocetPresedda += 1;
                }
                l_pidDto.kom_pcl = GInt16.Parse(l_komisiDto.Count);
                l_pidDto.kom_ppr = pocetPresedda;
                // Both text fields get the fixed value "--" whenever at least one row exists.
                l_pidDto.kom_spr = "--";
                l_pidDto.kom_smp = "--"; 
            }
        }

        public List<GEvzvoksDto> NactiKomisi(GString ixs_pri, GString ixp)
        {
            // Only rows with aktivita = 100 are returned; a null ixs_pri or ixp becomes an empty
            // string inside the quoted filter.
            List<GEvzvoksDto> item = FillDto<GEvzvoksDto>("Select ixs_pri, ixp, por_cis, ixs_oko, id_tks, id_uks, popis_oks, aktivita, dat_zmena, zmenu_prov from vas.evzvoks where ixs_pri = '" + OsetriSql(ixs_pri) + "' and ixp = '" + OsetriSql(ixp) + "' and aktivita = 100");


            return item;
        }

        /// <summary>
        /// naplneni dat z Pd2 do L06
        /// </summary>
        private void NaplnDataPd2(GString ixs_typ, GString par, GString ixp)
        {
        }

        /// <summary>
        ///     načtení dat z FI a priprava pro rozhodnuti o Naplneni dat
        /// </summary>
        private GInt16 set_mod_05(EvzspidDto l_pid, GParamsDetailDto l_par)
        {
            GInt16 l_idSpra = new GInt16(-1);

            //nactu IXS_PRI krajske pracoviste
            PapCommon.VratIxsPriKri(l_pid.ixs_pri);

            //nastaveni soutez
            GInt16 l_typ = PapCommon.NastavNadTypSou(l_pid.soutez);

            // Types 15 and 16 switch special_special on; nothing here switches it off, so a value
            // already true in l_par stays true.
            if (l_typ == 15 || l_typ == 16) //režim RP
            {
                l_par.special_special = true;
            }
            // When NadTyp02 is 109 or special mode is on, ixsEsuVVisible is cleared unless l_typ
            // is 17; otherwise it keeps its incoming value.
            if (PapCommon.NadTyp02 == (GInt16)109 || l_par.special_special == true)
            {
                if (l_typ != (GInt16)17)
                    l_par.ixsEsuVVisible = false;
            }

            //nastaveni konstant
            string l_text03 = "";
            bool l_priz_vyz = false;
            // VratKonst03 fills both locals by reference, and they are then copied onto the
            // parameter DTO.
            PapCommon.VratKonst03(ref l_text03, ref l_priz_vyz);
            l_par.text03 = l_text03;
            l_par.prizVyz = l_priz_vyz;

            // nastaveni vazby na tabulku nsspsp
            GInt16 l_idt = GInt16.Parse(PapCommon.NastavNadTypSp(PapCommon.NadTyp03, l_pid.soutez, (GInt16)(1), "")); //idt
            GString l_podmSpec = PapCommon.NastavNadTypSp(PapCommon.NadTyp03, l_pid.soutez, (GInt16)(2), "");
            // An idt of 0 leaves s_ess unchanged.
            if (l_idt != (GInt16)0)
                l_pid.s_ess = l_idt;
            PapCommon.PodminkaEss = l_podmSpec;

            // GPapXxxcess is read with an empty filter array; only a single-row result overrides
            // s_ess, taking precedence over the idt value set above, while zero or several rows
            // leave it as it is.
            List<GXxxcessDto> xxx = new GPapXxxcess().GetData(new List<GFilter<FilterXxxcess>>().ToArray());

            if (xxx.Count == 1)
            {
                l_pid.s_ess = xxx[0].s_ess;
            }

            return (GInt16)1;
        }

        /// <summary>
        ///     nastaveni parametru okna detailu
        /// </summary>
        private void NaplnParametryOkna(GParamsDetailDto l_zaznam)
        {
            // Both open codes are reset first, so branches that set only open leave open2 empty,
            // and NadTyp01 values outside 1 to 8 leave both empty with the default titles.
            l_zaznam.open2 = "";
            l_zaznam.open = "";
            l_zaznam.title = GResources.GetResourceText(26600272);  //"Podrobnosti";
            // PapCommon.RadaNazev is passed as the argument of the resource text.
            l_zaznam.titleNovy = GResources.GetResourceText(26600047, PapCommon.RadaNazev);

            switch (PapCommon.NadTyp01.Value)
            {
                case 1:
                    // For NadTyp01 1, NadTyp02 104 opens only "04"; any other NadTyp02 opens "03"
                    // with "04" as the second code.
                    if (PapCommon.NadTyp02 == GInt16.Parse(104))
                        l_zaznam.open = "04";
                    else
                    {
                        l_zaznam.open = "03";
                        l_zaznam.open2 = "04";
                    }
                    break;
                case 2:
                    l_zaznam.open = "03";
                    // A parameter value of exactly "1" selects "07" as the second code; any other
                    // value selects "07_ip_34615".
                    if (PapCommon.NactiParam("xxx_vie_rizsip") == "1")   //rizikové šipky
                        l_zaznam.open2 = "07";
                    else
                        l_zaznam.open2 = "07_ip_34615";
                    break;
                case 3:
                    // NadTyp02 108 selects "11"; every other value selects "08".
                    if (PapCommon.NadTyp02 != GInt16.Parse(108))
                        l_zaznam.open = "08";
                    else
                        l_zaznam.open = "11";
                    break;
                case 4:
                    l_zaznam.open = "05";
                    // Case 4 is the only branch that also replaces both titles.
                    l_zaznam.title = GResources.GetResourceText(26600273);
                    l_zaznam.titleNovy = GResources.GetResourceText(26600274);
                    break;
                case 5:
                    l_zaznam.open = "06";
                    break;
                case 6:
                    l_zaznam.open = "09";
                    break;
                case 7:
                    l_zaznam.open = "10";
                    break;

                case 8:
                    l_zaznam.open = "12";
                    break;


                default:
				    break;
            }
        }

        //nastavi cis zak skolni box
        private void NastavCisZak(GParamsDetailDto l_zaznam)
        {
            // NadTyp03 codes map to cisZakSb 10, 20, 30 or 40, with 2401/2441 and 2601/2641
            // sharing a value; any other code leaves cisZakSb unchanged because there is no
            // default branch.
            switch (PapCommon.NadTyp03.Value)
            {
                case 2001:
                    l_zaznam.cisZakSb = (GInt16)10;
                    break;
                case 2101:
                    l_zaznam.cisZakSb = (GInt16)20;
                    break;
                case 2401:
                case 2441:
                    l_zaznam.cisZakSb = (GInt16)30;
                    break;
                case 2601:
                case 2641:
                    l_zaznam.cisZakSb = (GInt16)40;
                    break;
            }
        }

        //vyhledani sazby DPH podle roku+mesice (YYYYMM)
        private GDecimal Trans_VratDanProc(GInt16 dan_typ, string rokMes)
        {
            // -1 is returned when no rate row covers the period or the query yields null.
            GDecimal l_dan_proc = new GDecimal(-1);

            // Finds the rate whose rokmes_od to rokmes_do range contains rokMes. The bounds are
            // compared as quoted text, so the order only matches the calendar when every value has
            // the same six-digit YYYYMM form; dan_typ is inserted unquoted as a number.
            GDecimal l_EKOCDAP_dan_proc = SelectImmediateDecimal(
                "SELECT dan_proc " +
                "FROM vas.ekocdap ekocdap " +
                "WHERE ekocdap.dan_typ = " + dan_typ.ToString() + " and " +
                     "ekocdap.rokmes_od <= '" + OsetriSql(rokMes) +
                     "' and ekocdap.rokmes_do >= '" + OsetriSql(rokMes) + "'");
            if (l_EKOCDAP_dan_proc != null && !l_EKOCDAP_dan_proc.IsNull)
                l_dan_proc = l_EKOCDAP_dan_proc;

            return l_dan_proc;
        }
        #endregion
        #region Nacteni a ulozeni
        /// <summary>
        ///     nacte nadrizene VZ podle filtru
        /// </summary>
        public GServiceListResponse<DetailEvzDto> Trans_NactiNadrizeneVZ(GServiceListRequest<FilDetailVZ> rq)
        {
            GString ixs_pri = "";
            bool priznakZobrazeniVsech =false;

            // Only the Ixs_pri and PriznakZobrazeniVsech filters are read and others are ignored;
            // a repeated id keeps its last value.
            foreach (GFilter<FilDetailVZ> filter in rq.Filters)
            {
                GWhere gw = new GWhere(filter);

                switch (filter.FilterId)
                {
                    case FilDetailVZ.Ixs_pri:
                        ixs_pri = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();
                        break;
                    case FilDetailVZ.PriznakZobrazeniVsech:
                        priznakZobrazeniVsech = (bool)GBoolean.Parse(((GBaseFilter<IGDbType>)filter).Value);
                        break;
                }

            }


            string where = "";
            // Unless all rows are requested, only these s_vz/soutez combinations pass: s_vz 0 with
            // §60, s_vz 20 with §63 or §70, and any s_vz except 80 and 90 with §138.
            if (priznakZobrazeniVsech == false)
            {

                where += @"( (evzspri.s_vz = 0 AND evzspri.soutez='§60')
        OR(evzspri.s_vz = 20 AND(evzspri.soutez = '§63' OR evzspri.soutez = '§70'))
        OR(evzspri.s_vz NOT IN(80, 90) AND evzspri.soutez = '§138'))";
            }



            if (ixs_pri.IsNullOrEmpty == false)
            {
                // The " and " joiner is added only when the combination condition was written, so
                // with the show-all flag set the ixs_pri test stands alone.
                if (priznakZobrazeniVsech == false)
                {
                    where += " and ";
                }
                where += " evzspri.ixs_pri = '" + OsetriSql(ixs_pri.Trim()) + "'";
            }


 
   
            // Two subselects add the text columns s_vz_txt and ixp_den_txt from vas.evzcsvz and
            // vas.evzsden, and rows sort by ac_ag ascending.
            GSelectBuilder select = new GSelectBuilder()
                                                .Add("evzspri.ixs_pri")
                                                .Add("evzspri.ac_ag")
                                                .Add("evzspri.soutez")
                                                .Add("evzspri.nazev")
                                                .Add("evzspri.c_plan")
                                                .AddSubselect("evzcsvz.s_vz_txt", "vas.evzcsvz evzcsvz",
                                                              "evzspri.s_vz = evzcsvz.s_vz", "s_vz_txt")
                                                .AddSubselect("evzsden.nazev", "vas.evzsden evzsden",
                                                              "evzspri.ixp_den = evzsden.ixp_den", "ixp_den_txt")
                                                .From("vas.evzspri evzspri")
                                                .Where(where)
                                                .OrderBy(" evzspri.ac_ag ASC");

            IList<DetailEvzDto> data = FillDto<DetailEvzDto>(select);

            return new GServiceListResponse<DetailEvzDto>
            {
                Data = data
            };
        }

        /// <summary>
        ///     naplni udaje ELVZ podle funkce ixs_fun_komp
        /// </summary>
        public void NaplnUdajeELVZ (EvzspidDto l_pidDto)
        {
            GDataTable l_tab = new GDataTable();
            // Joins the function row for ixs_fun_komp through ginsorj and ginsisu to its unit in
            // ginsesu, to that unit's parent via ixs_nad, and to the country table; both units
            // must have priz_int 10. The code below reads columns by position in this SELECT
            // order, because nazev appears three times.
            string l_sql = @"
            SELECT i_fun.nazev,   
                   i_esu.tel,  
			       gincsta.stat_txt,  
			       nad_esu.nazev,   
                   i_esu.nazev,   
			       i_esu.ulice,  
			       i_esu.cpop,  
			       i_esu.psc,  
			       i_esu.obec,  
			       nad_esu.ulice,  
			       nad_esu.cpop,  
			       nad_esu.psc,  
			       nad_esu.obec  
            FROM vas.ginsfun i_fun, 
                 vas.ginsorj ginsorj, 
                 vas.ginsisu ginsisu,   
                 vas.ginsesu i_esu,
                 vas.ginsesu nad_esu,
                 vas.gincsta gincsta
            WHERE(i_fun.ixs_fun = '" + OsetriSql(l_pidDto.ixs_fun_komp.Trim()) + @"') and
                 (vas.ginsorj.ixs_orj = i_fun.ixs_orj) and
                 (vas.ginsorj.ixs_isu = vas.ginsisu.ixs_esu) and
                 (i_esu.ixs_esu = vas.ginsisu.ixs_esu) and
                 (i_esu.ixs_nad = nad_esu.ixs_esu) and
                 (i_esu.priz_int = 10) and(nad_esu.priz_int = 10) and
                 (i_esu.stat = vas.gincsta.stat)";
            
            FillDataTable(l_tab, l_sql);

            // Only the first row is used when several match; with no rows the elvz fields keep
            // their previous values.
            if (l_tab.Rows.Count > 0)
            {
                // Column 1 is i_esu.tel in the SELECT, so the phone field receives the phone
                // number.
                l_pidDto.elvz_telefon = l_tab.Rows[0][1].ToString();
                // nazev zakladni ESU
                if (l_tab.Rows[0][3].ToString() != null || l_tab.Rows[0][4].ToString() != null)
                {
                    // Joins column 2 (stat_txt), column 3 (parent unit nazev) and column 4 (unit
                    // nazev) as "stat - parent, unit".
                    l_pidDto.elvz_nazev = l_tab.Rows[0][2].ToString().Trim() + " - " + l_tab.Rows[0][3].ToString().Trim() + ", " + l_tab.Rows[0][4].ToString().Trim();
                }

                // adresa zakladni ESU
                if (l_tab.Rows[0][5].ToString() != null || l_tab.Rows[0][6].ToString() != null || l_tab.Rows[0][8].ToString() != null)
                {
                    // Unit address from columns 5 to 8, laid out as "ulice cpop, psc obec".
                    l_pidDto.elvz_adresa = l_tab.Rows[0][5].ToString().Trim() + " " + l_tab.Rows[0][6].ToString().Trim() + ", " + l_tab.Rows[0][7].ToString().Trim() + " " + l_tab.Rows[0][8].ToString().Trim();
                }

                // zkraceny nazev zakladni ESU
                if (l_tab.Rows[0][3].ToString() != null)
                {
                    // Short form keeps only the country text and the parent unit name.
                    l_pidDto.elvz_subjekt = l_tab.Rows[0][2].ToString().Trim() + " - " + l_tab.Rows[0][3].ToString().Trim();
                }

                // sidlo zakladni ESU
                if (l_tab.Rows[0][9].ToString() != null || l_tab.Rows[0][10].ToString() != null || l_tab.Rows[0][12].ToString() != null)
                {
                    // Same layout as the address above, but from the parent unit columns 9 to 12.
                    l_pidDto.elvz_subjekt_sidlo = l_tab.Rows[0][9].ToString().Trim() + " " + l_tab.Rows[0][10].ToString().Trim() + ", " + l_tab.Rows[0][11].ToString().Trim() + " " + l_tab.Rows[0][12].ToString().Trim();
                }
            }
        }

        #region Seznam sipek

        /// <summary>
        ///     nacte seznam sipek pro zadane ixs_pri a nastavi jejich stav
        /// </summary>
        public GServiceListResponse<DetailEvzDto> Trans_ListSip(GServiceListRequest<FilDoporuceni> rq)
        {
            GString l_ixs_pri = "";

            foreach (GFilter<FilDoporuceni> filter in rq.Filters)
            {
                GWhere gw = new GWhere(filter);

                // The value of the Id_vzs filter is used as the ixs_pri of the query.
                if (filter.FilterId == FilDoporuceni.Id_vzs)
                {
                    l_ixs_pri = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();                   
                }
            }

            GServiceListResponse<DetailEvzDto> response = new GServiceListResponse<DetailEvzDto>();
            // Without an ixs_pri the response is returned with Data left unset.
            if (!l_ixs_pri.IsNullOrEmpty)
            {
                // Joins evzspid rows of ktg_typ 2010 to evzvsip on ixs_typ and soutez, adds the
                // type name from sslstyp, and orders by dat_zmena, oldest first.
                string sql = @"
            SELECT evzspid.ixp,  
         		  evzspid.ixs_typ,  
         		  evzspid.poznamka,  
         		  evzspid.regi_list, 
         		  evzspid.stan_jak, 
         		  evzspid.stan_svr, 
         		  evzspid.schv_spec, 
         		  evzspid.dat_zmena,  
         		  evzspid.zmenu_prov,  
         		  evzvsip.priz_sip,  
         		  evzspid.evz_stav,
                 (select sslstyp.nazev 
                    from vas.sslstyp sslstyp
                    where sslstyp.ixs_typ = evzspid.ixs_typ) ixs_typ_txt
             FROM vas.evzspid evzspid, vas.evzvsip evzvsip
            WHERE evzspid.ixs_typ = evzvsip.ixs_typ
              and evzspid.soutez = evzvsip.soutez
              and evzspid.ktg_typ = 2010
              and evzspid.ixs_pri = '" + OsetriSql(l_ixs_pri.Trim()) + @"'
            ORDER BY evzspid.dat_zmena ASC";

                List<DetailEvzDto> data = FillDto<DetailEvzDto>(sql);
                foreach (DetailEvzDto item in data)
                {
                    // && binds tighter than ||, so each test pairs one of the four ixs_typ codes
                    // with its own flag column. Flag 0 picks resource 26600058, flag 1 picks
                    // 26600059, and any other type or flag value picks 26600060; for example type
                    // 0000040201BS with stan_jak 1 gets 26600059 whatever regi_list holds.
                    if (item.ixs_typ == "0000040201AX" && item.regi_list == 0 ||
                        item.ixs_typ == "0000040201BS" && item.stan_jak == 0 ||
                        item.ixs_typ == "0000040201CN" && item.stan_svr == 0 ||
                        item.ixs_typ == "0000040201DI" && item.schv_spec == 0)
                    {
                        item.stav_txt = GResources.GetResourceText(26600058);
                    }
                    else if (item.ixs_typ == "0000040201AX" && item.regi_list == 1 ||
                        item.ixs_typ == "0000040201BS" && item.stan_jak == 1 ||
                        item.ixs_typ == "0000040201CN" && item.stan_svr == 1 ||
                        item.ixs_typ == "0000040201DI" && item.schv_spec == 1)
                    {
                        item.stav_txt = GResources.GetResourceText(26600059);
                    }
                    else
                    {
                        item.stav_txt = GResources.GetResourceText(26600060);
                    }                    
                }
                response.Data = data;
            }
            return response;
        }
        #endregion
        #endregion
        /// <summary>
        ///     kontrola ceho se týká chybějícího dat. plánu
        /// </summary>
        private string KontrolaTermPlan(EvzspidDto l_pid, string maska)
        {
            string[] l_pole;
            // maska is a comma-separated list of the letters z, u, r, k and s; other items are
            // skipped, and items are not trimmed, so "z, u" checks only z.
            l_pole = maska.Split(',');

            string l_vysl = "";

            // Checks the dates in mask order and stops at the first missing one, returning its
            // field name; for example "u,z" with both dates missing returns "dat_uza_p". An empty
            // result means none of the listed dates is missing.
            foreach (string l_text in l_pole)
            {
                switch (l_text)
                {
                    case "z":   //zadání
                        if (l_pid.dat_zad_p == null || l_pid.dat_zad_p.IsNull)
                        {
                            l_vysl = "dat_zad_p";                            
                        }
                        break;
                    case "u":   //uzavření
                        if (l_pid.dat_uza_p == null || l_pid.dat_uza_p.IsNull)
                        {
                            l_vysl = "dat_uza_p";
                        }
                        break;
                    case "r":   //realizace
                        if (l_pid.dat_real_p == null || l_pid.dat_real_p.IsNull)
                        {
                            l_vysl = "dat_real_p";
                        }
                        break;
                    case "k":
                        if (l_pid.dat_kos_p == null || l_pid.dat_kos_p.IsNull)
                        {
                            l_vysl = "dat_kos_p";
                        }
                        break;
                    case "s":
                        if (l_pid.dat_sml_p == null || l_pid.dat_sml_p.IsNull)
                        {
                            l_vysl = "dat_sml_p";
                        }
                        break;
                }
                if (l_vysl != "")
                    break;
            }
            return l_vysl;            
        }

        //osetreni hodnoty vkladane do textu SQL dotazu
        private static string OsetriSql(object hodnota)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null gives an empty string.
            return hodnota == null ? "" : hodnota.ToString().Replace("'", "''");
        }
    }
}
