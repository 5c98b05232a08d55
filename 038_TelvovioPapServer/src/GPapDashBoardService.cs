/*
 * Builds the dashboard summary for the current agenda, whose code also prefixes the table names
 * under the VAS schema. The "mza" agenda takes a short path with fixed zero figures, a change
 * history and a count per web service. Every other agenda goes through dynamically assembled SQL:
 * recent changes, a per-book state and amount breakdown, shares of closed, contracted and invoiced
 * amounts against the yearly plan, and localized row labels. Trans_Read stores the finished result
 * in DashBoardData. The three panel methods return slices of it and call Read only when it is
 * still empty, so one full read can feed all three panels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.Wfl.Interface;
using System.ServiceModel;
using Telvovio.Wfl.Server;
using Telvovio.Ele.Interface;
using Telvovio.Eko.Interface;
using Telvovio.Support.Database;
using System.Data;
using static Telvovio.Pap.Server.GPapCommon;

namespace Telvovio.Pap.Server
{
    /// <summary>
    /// Tato třída by měla obsahovat kód, který lze modifikovat více napříč různými verzemi.
    /// Kód nesmí modifikovat transakce, jako jsou čtení dat atd., protože aktualizace klientu
    /// by poté byla značně ztížena a stížila celkovou udržovatelnost.
    /// </summary>
    public partial class GPapDashBoardService
    {
        private GPapCommon m_PapCommon;

        /// <summary>
        /// Created on first access and reused for the lifetime of this service instance; it
        /// supplies the agenda code and the "rza" and "mza" filter helpers.
        /// </summary>
        public GPapCommon PapCommon { get { return m_PapCommon == null ? m_PapCommon = new GPapCommon() : m_PapCommon; } }

        private GPapServer m_PapServer;

        /// <summary>
        /// Created lazily like PapCommon; its RezimProvozu and Realizator decide which extra
        /// filters are added to every query below.
        /// </summary>
        public GPapServer PapServer { get { return m_PapServer == null ? m_PapServer = new GPapServer() : m_PapServer; } }

        /// <summary>
        /// Reads the limits, the allData flag and the book count from the request, builds SQL
        /// fragments once and reuses them in about ten queries, so any change to a fragment affects
        /// every figure. The result is stored in DashBoardData before it is returned.
        /// </summary>
        public GServiceReadResponse<GPapDashboardDto> Trans_Read(GServiceReadRequest<GDashBoardParamsDto> rq)
        {
            GDecimal limit1 = rq.Data.limit1;
            GDecimal limit2 = rq.Data.limit1;
            GDecimal limit3 = rq.Data.limit3;
            GDecimal limit4 = rq.Data.limit4;
            bool allData = rq.Data.allData;
            GInt16 pocetKnih= rq.Data.pocetKnih;
            // The agenda code selects the branch and is also spliced into every table name, for
            // example "rza" gives VAS.rzaspri, VAS.rzaspac and VAS.rzavrfu.
            string agendaKod = this.PapCommon.VratAgendu();

            GPapDashboardDto response = new GPapDashboardDto();

            // "mza" has its own data model and skips all the SQL below, including the label texts.
            if (agendaKod == "mza")
            { 
                response = NactiDataXza(agendaKod);
            }
            else
            {
            // The extra rzaszpr table aliased szpr is joined only in the same case (rza in mode 30
            // or 40) where the owner condition on "szpr" is added further down; both must change
            // together or the query refers to an unknown alias.
            string tableRzaVlastDet = agendaKod == "rza" && (PapServer.RezimProvozu == 30 || PapServer.RezimProvozu == 40) ? ", VAS.rzaszpr szpr" : "";
            // The key column that links spri to the other tables is ixs_zak for "rza" and ixs_pri
            // for the other agendas.
            string tableSpri = agendaKod == "rza" ? "ixs_zak" : "ixs_pri";
            // Agendas other than "rza" also join wflspid; tableRFUWhereZak supplies the matching
            // join condition, so the two fragments must stay paired.
            string tableRfu = agendaKod == "rza" ? "" : ", VAS.wflspid spid";
            List<GString> dens = new List<GString>();
            string tableRFUWhereZak = "";
            // Begins with " and", so it must always follow another condition. It ties the rfu rows
            // to the book of spac and to the session's function, with subrada 1 and aktivita 100.
            string tableRfuWhere = " and rfu.ixs_fun = '" + SessionInfo.IxsFun + "' AND rfu.ixp_den = spac.ixp_den and rfu.subrada = 1 and rfu.aktivita = 100";
            string tableRfuTable = ", VAS." + agendaKod + "vrfu rfu";
            if (agendaKod != "rza")
            {
                // Without allData, only records whose spid.ixs_fun_akt is the current function are
                // shown. Both variants restrict to the company's ico and ucs.
                if (!allData)
                {
                    tableRFUWhereZak = " and spri." + tableSpri + " = spid.ixp and spid.ixs_fun_akt = '" + SessionInfo.IxsFun + "'" +
                    " and spri.ico = '" + EkoParams.Ico + "'" + " AND spri.ucs = '" + EkoParams.Ucs + "'";
                }
                else
                {
                    tableRFUWhereZak = " and spri." + tableSpri + " = spid.ixp" + " and spri.ico = '" + EkoParams.Ico + "'" + " AND spri.ucs = '" + EkoParams.Ucs + "'";
                }
            }
            // Base join of spri to spac on the book and the key; the mode-specific conditions are
            // appended to it.
            string tableSpriWhere = "spri.ixp_den = spac.ixp_den AND spri." + tableSpri + " = spac.ixp";
            // Mode 10 restricts to the realizer. Mode 20 adds the session function as ixs_fun_komp
            // as well.
            if (PapServer.RezimProvozu == 10)
            {
                tableSpriWhere += " AND spri.cis_real = '" + PapServer.Realizator + "'";
            }
            if (PapServer.RezimProvozu == 20)
            {
                tableSpriWhere += " AND spri.cis_real = '" + PapServer.Realizator + "' AND spri.ixs_fun_komp = '" + SessionInfo.IxsFun + "'";
            }
            if (agendaKod == "rza")
            {
                if (PapServer.RezimProvozu == 30 || PapServer.RezimProvozu == 40)
                {
                    // RzaVlastnikPodminka fills the builder with the owner condition, using the
                    // aliases "szpr" and "spri"; the builder is then appended as text after " AND
                    // ".
                    GWhereBuilder where = new GWhereBuilder();
                    PapCommon.RzaVlastnikPodminka(where, SessionInfo.IxsFun, "szpr", "spri");
                    tableSpriWhere += " AND " + where;
                }
            }
            // Keeps only books whose sden row has the current EkoParams.Rok; it is added to each
            // aggregate query as well.
            string tableSpriWhere2 = " and spri.ixp_den in (Select ixp_den from VAS." + agendaKod + "sden where rok = " + EkoParams.Rok + ")";
            // History rows come newest first (dat_zmena desc), which decides both which books are
            // chosen and which rows are kept.
            List<GPapHistDto> noveFormu = FillDto<GPapHistDto>("Select spri." + tableSpri + ", spri.ac_ag, spri.nazev, spri.dat_zmena, spri.ixp_den \r\n" +
                                              "from VAS." + agendaKod + "spri spri, VAS." + agendaKod + "spac spac" + tableRfu + tableRfuTable + tableRzaVlastDet + " WHERE \r\n" +
                                              tableSpriWhere + tableRFUWhereZak + tableSpriWhere2 + tableRfuWhere + " order by dat_zmena desc");
            int k = 0;
            List<GPapHistDto> noveFormuRemove = new List<GPapHistDto>();
            foreach (GPapHistDto dto in noveFormu)
            {
                // The book list is gathered over every history row, not just the kept ones. It
                // holds at most pocetKnih distinct ixp_den values in order of first appearance.
                // With pocetKnih 0 the overview stays empty.
                if (dens.Count < pocetKnih && !dens.Contains(dto.ixp_den))
                {
                    dens.Add(dto.ixp_den);
                }
                // k counts from 0, so rows with k 0 to 10 stay. Of 15 rows, the first 11 remain
                // and 4 are marked.
                if (k > 10)
                {
                    noveFormuRemove.Add(dto);
                }
                k++;
            }
            // Removal happens in a second loop because the list cannot be changed while it is
            // being enumerated.
            foreach (GPapHistDto dto in noveFormuRemove)
            {
                noveFormu.Remove(dto);
            }
            response.hist = noveFormu;

            string selectRFUWithoutFrom = "";
            string columnToSum = "";
            // Column 0 of each agenda's select is read as a state and column 1 as an amount;
            // columnToSum is the planned-amount column used below. For "evz" the third column is
            // selected but never read.
            switch (agendaKod)
            {
                case "rza":
                    selectRFUWithoutFrom += "s_zak, c_predp";
                    columnToSum = "c_predp";
                    break;
                case "vfp":
                    selectRFUWithoutFrom += "s_dgr, c";
                    columnToSum = "c";
                    break;
                case "evz":
                    selectRFUWithoutFrom += "s_vz, c_plan, ixs_pri";
                    columnToSum = "c_plan";
                    break;
                case "epo":
                    selectRFUWithoutFrom += "s_po, c";
                    columnToSum = "c";
                    break;
                default:
                    break;
            }

            // Ends with an open quote; the loop appends the book id and the closing quote. This
            // query has no year condition because the books already came from year-filtered
            // history.
            string selectRFU = "Select " + selectRFUWithoutFrom + " from VAS." + agendaKod + "spri spri, VAS." + agendaKod + "spac spac" + tableRfu + tableRfuTable + tableRzaVlastDet + " WHERE \r\n" +
                            tableSpriWhere + tableRFUWhereZak + tableRfuWhere + " AND spac.ixp_den = '";
            GDataTable data = new GDataTable();
            response.prehled = new List<GPapDashboardPrehledDto>();
            foreach (GString den in dens)
            {
                // One table is reused, so it is cleared before each book to keep rows from the
                // previous book out.
                data.Clear();
                GPapDashboardPrehledDto prehledRow = new GPapDashboardPrehledDto();
                prehledRow.ixp_den = den;
                // The book's name comes from a separate query per book.
                prehledRow.ixp_den_txt = SelectImmediateString("Select nazev from VAS." + agendaKod + "sden where ixp_den = '" + den + "'");
                FillDataTable(data, selectRFU.ToString() + den + "'");
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    GInt16 stav = GInt16.Parse(data.Rows[i][0]);
                    // A null amount counts as 0 and so falls into the lowest bucket whenever
                    // limit1 is 0 or more.
                    GDecimal castka = data.Rows[i][1] == null ? new GDecimal(0) : GDecimal.Parse(data.Rows[i][1]);
                    // The state is mapped into pole1, pole2 or pole3 per agenda; a state not
                    // listed, for example 30 in "vfp", adds to none of them. For "mza" or unknown
                    // agendas nothing is counted.
                    switch (agendaKod)
                    {
                        case "vfp":
                            if (stav == 20 || stav == 0)
                            {
                                prehledRow.pole1++;
                            }
                            else if (stav == 10)
                            {
                                prehledRow.pole2++;
                            }
                            else if (stav == 50)
                            {
                                prehledRow.pole3++;
                            }
                            break;
                        case "evz":
                            if (stav == 20 || stav == 0 || stav == 30 || stav == 40)
                            {
                                prehledRow.pole1++;
                            }
                            else if (stav == 10 || stav == 60 || stav == 35)
                            {
                                prehledRow.pole2++;
                            }
                            else if (stav == 50 || stav == 80 || stav == 90)
                            {
                                prehledRow.pole3++;
                            }
                            break;
                        case "epo":
                            if (stav == 20 || stav == 0)
                            {
                                prehledRow.pole1++;
                            }
                            else if (stav == 10)
                            {
                                prehledRow.pole2++;
                            }
                            else if (stav == 50 || stav == 80 || stav == 90)
                            {
                                prehledRow.pole3++;
                            }
                            break;
                        case "rza":
                            if (stav == 0 || stav == 10 || stav == 15 || stav == 20 || stav == 22)
                            {
                                prehledRow.pole1++;
                            }
                            else if (stav == 21 || stav == 23 || stav == 29 || stav == 30)
                            {
                                prehledRow.pole2++;
                            }
                            else if (stav == 50 || stav == 80 || stav == 90)
                            {
                                prehledRow.pole3++;
                            }
                            break;
                    }
                    // The else-if chain puts each row into at most one of pole4 to pole7 by amount
                    // against the limits; an amount that matches no range is not counted.
                    if (castka <= limit1)
                    {
                        prehledRow.pole4++;
                    }
                    else if (castka > limit2 && castka <= limit3)
                    {
                        prehledRow.pole5++;
                    }
                    else if (castka > limit3 && castka <= limit4)
                    {
                        prehledRow.pole6++;
                    }
                    else if (castka > limit4)
                    {
                        prehledRow.pole7++;
                    }
                }
                response.prehled.Add(prehledRow);
            }

            // Denominator for podil: the sum of the planned column over all filtered records of
            // the year.
            GDecimal allCastky = SelectImmediateDecimal("select sum(spri." + columnToSum + ") from VAS." + agendaKod + "spri spri, VAS." + agendaKod + "spac spac" + tableRfu + tableRfuTable + tableRzaVlastDet + " \r\n" +
                                "WHERE " + tableSpriWhere + tableSpriWhere2 + tableRFUWhereZak + tableRfuWhere);
            // Sum of spol.c for rows with up_stav 20, 30 or 50 that belong to the filtered
            // records, joined by the key column.
            GDecimal castkyUzav = SelectImmediateDecimal("select sum(spol.c) from VAS." + agendaKod + "spol spol, VAS." + agendaKod + "spri spri,\r\n" +
                                                "VAS." + agendaKod + "spac spac" + tableRfu + tableRfuTable + tableRzaVlastDet + " where " + tableSpriWhere + tableRfuWhere + "\r\n" +
                                                "and spol.up_stav in (20,30,50) and spol." + tableSpri + " = spri." + tableSpri + tableSpriWhere2 + tableRFUWhereZak);
            // An empty sum comes back null and is treated as 0 so that the division below works.
            if (castkyUzav == null || castkyUzav.IsNull)
            {
                castkyUzav = new GDecimal(0);
            }
            // A missing or zero denominator gives a share of 0 instead of a division error.
            if (allCastky == null || allCastky.IsNull || allCastky == 0)
            {
                response.podil = new GDecimal(0);
            }
            else
            {
                // Percentage rounded to two decimals and capped at 100. For example, 250 of 1000
                // gives 25.00, and 1200 of 1000 gives 120, which is stored as 100.
                response.podil = GDecimal.Parse(Math.Round((decimal)castkyUzav / (decimal)allCastky * 100, 2));
                if (response.podil > GDecimal.Parse(100))
                {
                    response.podil = GDecimal.Parse(100);
                }
            }

            // Counts filtered records whose key has no row in spol at all. The result is assigned
            // only when it is not null, otherwise bezFin keeps its default.
            GInt32 zakBezFin = SelectImmediateInt32("select count(*) from VAS." + agendaKod + "spri spri, VAS." + agendaKod + "spac spac" + tableRfu + tableRfuTable + tableRzaVlastDet + "\r\n" +
                            "where " + tableSpriWhere + " and spri." + tableSpri + " not in ( select distinct " + tableSpri + " from VAS." + agendaKod + "spol) " + tableSpriWhere2 +
                            tableRFUWhereZak + tableRfuWhere);
            if (!(zakBezFin == null || zakBezFin.IsNull))
            {
                response.bezFin = zakBezFin;
            }

            // allCastky is reused as the yearly planned sum from arok.c_predp; podilSml and
            // podilRez both divide by it.
            allCastky = SelectImmediateDecimal("select sum(arok.c_predp) from VAS." + agendaKod + "arok arok, VAS." + agendaKod + "spri spri,VAS." + agendaKod + "spac spac" + tableRfu + tableRfuTable + tableRzaVlastDet + " \r\n" +
                                "WHERE " + tableSpriWhere + " and arok." + tableSpri + " = spri." + tableSpri + " and arok.rok = " + EkoParams.Rok + tableSpriWhere2 + tableRFUWhereZak + tableRfuWhere);
            // Absolute values are summed, so negative contract amounts increase the share and do
            // not offset positive ones.
            GDecimal allCastkySml = SelectImmediateDecimal("select sum(abs(aaat.c_sml)) from VAS." + agendaKod + "aaat aaat, VAS." + agendaKod + "spri spri,\r\n" +
                                                "VAS." + agendaKod + "spac spac" + tableRfu + tableRfuTable + tableRzaVlastDet + " where " + tableSpriWhere + "\r\n" +
                                                "and aaat." + tableSpri + " = spri." + tableSpri + " and aaat.rok = " + EkoParams.Rok + tableSpriWhere2 + tableRFUWhereZak + tableRfuWhere);
            if (allCastkySml == null || allCastkySml.IsNull)
            {
                allCastkySml = new GDecimal(0);
            }
            if (allCastky == null || allCastky.IsNull || allCastky == 0)
            {
                response.podilSml = new GDecimal(0);
            }
            else
            {
                response.podilSml = GDecimal.Parse(Math.Round((decimal)allCastkySml / (decimal)allCastky * 100, 2));
                if (response.podilSml > GDecimal.Parse(100))
                {
                    response.podilSml = GDecimal.Parse(100);
                }
            }
            // Counts distinct keys that have an aaat row for the year with c_sml equal to 0.
            GInt32 bezSml = SelectImmediateInt32("select count(Distinct aaat." + tableSpri + ") from VAS." + agendaKod + "aaat aaat, VAS." + agendaKod + "spri spri,VAS." + agendaKod + "spac spac" + tableRfu + tableRfuTable + tableRzaVlastDet + "\r\n" +
                            "where " + tableSpriWhere + " and aaat." + tableSpri + " = spri." + tableSpri + " and aaat.c_sml = 0 and aaat.rok = " + EkoParams.Rok + tableSpriWhere2 + tableRFUWhereZak + tableRfuWhere);
            if (!(bezSml == null || bezSml.IsNull))
            {
                response.bezSml = bezSml;
            }

            // allCastkySml is reused for the sum of absolute aaat.c_fak values, which gives the
            // podilRez share with the same rounding and 100 cap.
            allCastkySml = SelectImmediateDecimal("select sum(abs(aaat.c_fak)) from VAS." + agendaKod + "aaat aaat, VAS." + agendaKod + "spri spri,\r\n" +
                                                "VAS." + agendaKod + "spac spac" + tableRfu + tableRfuTable + tableRzaVlastDet + " where " + tableSpriWhere + tableRfuWhere + "\r\n" +
                                                "and aaat." + tableSpri + " = spri." + tableSpri + " and aaat.rok = " + EkoParams.Rok + tableSpriWhere2 + tableRFUWhereZak);
            if (allCastkySml == null || allCastkySml.IsNull)
            {
                allCastkySml = new GDecimal(0);
            }
            if (allCastky == null || allCastky.IsNull || allCastky == 0)
            {
                response.podilRez = new GDecimal(0);
            }
            else
            {
                response.podilRez = GDecimal.Parse(Math.Round((decimal)allCastkySml / (decimal)allCastky * 100, 2));
                if (response.podilRez > GDecimal.Parse(100))
                {
                    response.podilRez = GDecimal.Parse(100);
                }
            }

            // Same count as for bezSml, but with c_fak 0; the result goes to bezRez.
            bezSml = SelectImmediateInt32("select count(Distinct aaat." + tableSpri + ") from VAS." + agendaKod + "aaat aaat, VAS." + agendaKod + "spri spri,VAS." + agendaKod + "spac spac" + tableRfu + tableRfuTable + tableRzaVlastDet + "\r\n" +
                            "where " + tableSpriWhere + " and aaat." + tableSpri + " = spri." + tableSpri + " and aaat.c_fak = 0 and aaat.rok = " + EkoParams.Rok + tableSpriWhere2 + tableRFUWhereZak + tableRfuWhere);
            if (!(bezSml == null || bezSml.IsNull))
            {
                response.bezRez = bezSml;
            }

            // Text 11 is the default heading; "evz" and "vfp" use texts 12 and 13.
            string stavReceptuText = GResources.GetResourceText("PAP.DASHBOARD_11");
            if (agendaKod == "evz")
            {
                stavReceptuText = GResources.GetResourceText("PAP.DASHBOARD_12");
            }
            else if (agendaKod == "vfp")
            {
                stavReceptuText = GResources.GetResourceText("PAP.DASHBOARD_13");
            }
            response.countTxt[0] = stavReceptuText;

            // Fills countTxt[1] to countTxt[7], so countTxt must hold at least 8 entries. Items 3
            // to 6 insert a limit formatted "c0", which is currency with no decimals.
            for (int i = 0; i < 7; i++)
            {
                string formulka = "";
                switch (i)
                {
                    case 0:
                        formulka = GResources.GetResourceText("PAP.DASHBOARD_14");
                        break;
                    case 1:
                        formulka = GResources.GetResourceText("PAP.DASHBOARD_15");
                        break;
                    case 2:
                        formulka = GResources.GetResourceText("PAP.DASHBOARD_16");
                        break;
                    case 3:
                        formulka = GResources.GetResourceText("PAP.DASHBOARD_17", limit1.ToString("c0"));
                        break;
                    case 4:
                        formulka = GResources.GetResourceText("PAP.DASHBOARD_19", limit1.ToString("c0"));
                        break;
                    case 5:
                        formulka = GResources.GetResourceText("PAP.DASHBOARD_20", limit3.ToString("c0"));
                        break;
                    case 6:
                        formulka = GResources.GetResourceText("PAP.DASHBOARD_21", limit4.ToString("c0"));
                        break;
                }
                response.countTxt[i + 1] = formulka;
            }
            }
            // Cached so that the panel methods reuse this result instead of querying again.
            DashBoardData = response;
            return response;
        }

        /// <summary>
        /// Reads through Read(rq) only when nothing is cached yet; newTransaction stays false
        /// there, so the call runs in the current server context.
        /// </summary>
        public GServiceReadResponse<GPapDashboardPanel1Dto> Trans_ReadPanel1(GServiceReadRequest<GDashBoardParamsDto> rq)
        {
            GPapDashboardPanel1Dto response = new GPapDashboardPanel1Dto();
            if (DashBoardData == null)
            {
                this.Read(rq);
            }
            response.countTxt = DashBoardData.countTxt;
            response.prehled = DashBoardData.prehled;
            response.stavDavek = DashBoardData.stavDavek;
            return response;
        }

        /// <summary>
        /// Returns the counts and percentage shares from the cached result, reading first if
        /// needed.
        /// </summary>
        public GServiceReadResponse<GPapDashboardPanel2Dto> Trans_ReadPanel2(GServiceReadRequest<GDashBoardParamsDto> rq)
        {
            GPapDashboardPanel2Dto response = new GPapDashboardPanel2Dto();
            if(DashBoardData == null)
            {
                this.Read(rq);
            }
            response.bezFin = DashBoardData.bezFin;
            response.podil = DashBoardData.podil;
            response.bezSml = DashBoardData.bezSml;
            response.podilSml = DashBoardData.podilSml;
            response.bezRez = DashBoardData.bezRez;
            response.podilRez = DashBoardData.podilRez;
            return response;
        }

        /// <summary>
        /// Returns the trimmed change history from the cached result, reading first if needed.
        /// </summary>
        public GServiceListResponse<GPapHistDto> Trans_ReadPanel3(GServiceReadRequest<GDashBoardParamsDto> rq)
        {
            GServiceListResponse<GPapHistDto> response = new GServiceListResponse<GPapHistDto>();
            if (DashBoardData == null)
            {
                this.Read(rq);
            }
            response.Data = DashBoardData.hist;
            return response;
        }

        /// <summary>
        /// Fills all figures with zeros, one empty overview row and seven "0" labels, and takes the
        /// real data only from the history and web service counts. It also sets DashBoardData
        /// itself.
        /// </summary>
        private GPapDashboardDto NactiDataXza(string agenda)
        {
            GPapDashboardDto response = new GPapDashboardDto();
            response.bezFin = 0;
            response.bezSml = 0;
            response.bezRez = 0;
            response.countTxt = new GString[7] { "0", "0", "0", "0", "0", "0", "0" };
            response.hist = VratXzaHist(agenda);
            response.prehled = new List<GPapDashboardPrehledDto>() { new GPapDashboardPrehledDto() };
            response.podil = new GDecimal(0);
            response.podilRez = new GDecimal(0);
            response.podilSml = new GDecimal(0);
            response.stavDavek = NactiXzaStavDavek();
            DashBoardData = response;
            return response;
        }

        /// <summary>
        /// Produces one row for each of the three service codes, in array order, with the number of
        /// history records whose service equals that code.
        /// </summary>
        private List<GPapDashboardStavDavekDto> NactiXzaStavDavek()
        {
            List<GPapDashboardStavDavekDto> response = new List<GPapDashboardStavDavekDto>();
            // sluzby and sluzby_nazev are parallel arrays; index i of one matches index i of the
            // other, so they must be changed together.
            string[] sluzby = new string[3] { "dodavatele", "orgStru", "detailZp" };
            string[] sluzby_nazev = new string[3] { "WS - Seznam dodavatelů", "WS - Seznam organizační struktury", "WS - Detail veřejné zakázky" };
            for (int i = 0; i < sluzby.Length; i++)
            {
                List<GFilter<FilterWsHist>> filtr = new List<GFilter<FilterWsHist>>();
                filtr.Add(new GFilter<FilterWsHist>(FilterWsHist.service, OperatorEnum.Equals, new GString(sluzby[i])));
                // The filter compares the service field for equality only; the count is the number
                // of matching records, with no date or session limit in this filter.
                List<GPapWsHistDto> data = new GPapWsHist().GetData(filtr.ToArray(), false);
                GPapDashboardStavDavekDto radka = new GPapDashboardStavDavekDto();
                radka.sluzba_nazev = new GString(sluzby_nazev[i]);
                radka.service = sluzby[i];
                radka.pocet_davek = data.Count;
                response.Add(radka);
            }
            return response;
        }
        /// <summary>
        /// Vrací historii zakázek
        /// </summary>
        /// <param name="agenda">Kód agendy</param>
        private List<GPapHistDto> VratXzaHist(string agenda)
        {
            // NastavRezim is called on a new GPapObecneService before the query is built; the
            // instance is not used afterwards.
            GPapObecneService pps = new GPapObecneService();
            pps.NastavRezim();
            // The conditions keep rows with priz_cast_go 0, tie rfu to the session function with
            // subrada 1 and aktivita 100, and join rfu to the row's book; MzaWhereList then adds
            // its own conditions to the same builder.
            GWhereBuilder where_add_base = new GWhereBuilder();
            where_add_base.Add("mzaszak.priz_cast_go = 0");
            where_add_base.Add("rfu.ixs_fun = '" + SessionInfo.IxsFun + "' AND rfu.subrada = 1 and rfu.aktivita = 100");
            where_add_base.Add(" rfu.ixp_den = mzaszak.ixp_den");
            PapCommon.MzaWhereList(where_add_base);
            // Ordered by id_nen_tsez rather than by date, so the trimming below keeps the first 11
            // by that id.
            GSelectBuilder select = new GSelectBuilder<GPapHistDto>()
                .Add("mzaszak.ixs_zak")
                .Add("mzaszak.id_nen_tsez")
                .Add("mzaszak.nazev")
                .Add("mzaszak.dat_zmena")
                .Where(where_add_base)
                .From("vas.mzaszak mzaszak, vas.mzavrfu rfu")
                .OrderBy("mzaszak.id_nen_tsez");

            GServiceListRequest<FilEvzskpu> req = new GServiceListRequest<FilEvzskpu>();
            var data_all = select.ExecuteRequest<GPapHistDto>(this, req);
            var data = data_all.Data;
            // Same trimming as in Trans_Read: rows with k 0 to 10 are kept, so at most 11 are
            // returned.
            int k = 0;
            List<GPapHistDto> removersLast = new List<GPapHistDto>();
            foreach (GPapHistDto dto in data)
            {
                if (k > 10)
                {
                    removersLast.Add(dto);
                }
                k++;
            }

            foreach (GPapHistDto dto in removersLast)
            {
                data.Remove(dto);
            }
            return data.ToList();
        }
    }
}
