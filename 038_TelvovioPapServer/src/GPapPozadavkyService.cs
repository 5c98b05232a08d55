/*
 * Serves the PAP requests screen. It lists srvdixp rows for a primary IXP, a service year and a
 * minimum year, and lets a user who passes KontrolaPrava delete, update or insert a request
 * through a status-update procedure. Trans_List turns the request filters into three required
 * parameters and hands them to Select. Select unions rows keyed directly by the IXP with rows
 * linked to it through smlspid. Each Trans_Commit_* method checks KontrolaPrava, picks the block
 * flag, approver and amount, then calls BarUpdSt, whose error text is returned in the record's
 * hlas field.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server.Procedures;
using Telvovio.Wfl.Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Telvovio.Pap.Server
{
    public partial class GPapPozadavkyService : GAppLogicService<GSrvdixpDto, FilPozadavky>, IGPapPozadavky
    {
        /// <summary>
        /// Backing field for PapCommon; stays null until the property is first read.
        /// </summary>
        private GPapCommon m_PapCommon;

        /// <summary>
        /// Creates the GPapCommon on first access and returns that same instance on every later
        /// read.
        /// </summary>
        public GPapCommon PapCommon
        {
            get
            {
                if (m_PapCommon == null)
                {
                    m_PapCommon = new GPapCommon();
                }
                return m_PapCommon;
            }
        }

        #region List

        /// <summary>
        /// Builds a two-part query over vas.srvdixp. One part takes rows whose ixp_prim equals the
        /// given value; the other takes rows whose ixp_prim is listed in smlspid under that value
        /// as ixs_pri. Both parts require rok_srv to equal the service year and rok to be at or
        /// above the given year.
        /// </summary>
        private GSelectBuilder Select(IGAppLogicDataRequest rq, GString ixp_prim, GInt16 rok, GInt16 rok_srv)
        {
            string agenda = PapCommon.VratAgendu();
            // Doubles each single quote so the value can sit inside the quoted SQL literals below,
            // e.g. O'K becomes O''K; a null result of the cast becomes an empty string.
            string ixp_primSql = ((string)ixp_prim ?? "").Replace("'", "''");

            // The linked-rows part tags every row with the constant agenda 'SML'. Its column list
            // must match b2 in count and order, because the two parts are combined with UNION.
            GSelectBuilder<GSrvdixpDto> b1 = new GSelectBuilder<GSrvdixpDto>()
                .Add("srvdixp.ixp_prim")
                .Add("srvdixp.radek_z")
                .Add("srvdixp.aktivita")
                .Add("srvdixp.ico")
                .Add("srvdixp.ucs")
                .Add("srvdixp.rok")
                .Add("srvdixp.uea", "AddressPartA")
                .Add("srvdixp.ueb", "AddressPartB")
                .Add("srvdixp.uec", "AddressPartC")
                .Add("srvdixp.ued", "AddressPartD")
                .Add("srvdixp.uee", "AddressPartE")
                .Add("srvdixp.uef", "AddressPartF")
                .Add("srvdixp.ueg", "AddressPartG")
                .Add("srvdixp.ueh", "AddressPartH")
                .Add("srvdixp.uei", "AddressPartI")
                .Add("srvdixp.uej", "AddressPartJ")
                .Add("srvdixp.te0", "TextSlotZero")
                .Add("srvdixp.te1", "TextSlotOne")
                .Add("srvdixp.te2", "TextSlotTwo")
                .Add("srvdixp.te3", "TextSlotThree")
                .Add("srvdixp.te4", "TextSlotFour")
                .Add("srvdixp.nks")
                .Add("srvdixp.c1", "AmountOne")
                .Add("srvdixp.popis")
                .Add("srvdixp.t_nks", "DepositNumberText")
                .Add("srvdixp.dat_zmena")
                .Add("srvdixp.zmenu_prov")
                .Add("srvdixp.drd")
                .Add("srvdixp.ixp", "ExternalCode")
                .Add("srvdixp.typ_org")
                .Add("srvdixp.komodita")
                .Add("srvdixp.komp")
                .Add("srvdixp.cislo")
                .Add("srvdixp.rok_srv", "ServiceYear")
                .Add("srvdixp.ixp_roz", "ExtensionExternalCode")
                .Add("'SML'", "agenda");

            // These extra columns are added only from database version 524.3.1 on. The same check
            // guards b2, so both halves of the union get the same columns.
            if (ServerContext.TestMinDbVersion(524, 3, 1))
            {
                b1.Add("srvdixp.uek", "CodeK")
                    .Add("srvdixp.uel", "CodeL")
                    .Add("srvdixp.uem", "CodeM")
                    .Add("srvdixp.uen", "CodeN")
                    .Add("srvdixp.te5", "TextSlotFive")
                    .Add("srvdixp.te6", "TextSlotSix")
                    .Add("srvdixp.te7", "TextSlotSeven")
                    .Add("srvdixp.te8", "TextSlotEight")
                    .Add("srvdixp.te9", "TextSlotNine");
            }
            // Keeps rows whose ixp_prim appears as ixp in smlspid for the given ixs_pri. The years
            // are inserted as plain numbers, e.g. rok_srv 7 and rok 5 give rok_srv = 7 AND rok >=
            // 5.
            b1.From("vas.srvdixp srvdixp")
                .Where("srvdixp.ixp_prim IN(" +
                       "SELECT ixp " +
                       "FROM vas.smlspid smlspid " +
                       "WHERE smlspid.ixs_pri = '" + ixp_primSql + "'" +
                       ") " +
                       "AND srvdixp.rok_srv = " + rok_srv + " " +
                        "AND srvdixp.rok >= " + rok
                );

            // The direct part labels its rows with the agenda from PapCommon.VratAgendu instead of
            // a constant, so rows from the two parts can be told apart whenever that agenda
            // differs from 'SML'.
            GSelectBuilder<GSrvdixpDto> b2 = new GSelectBuilder<GSrvdixpDto>()
                .Add("srvdixp.ixp_prim")
                .Add("srvdixp.radek_z")
                .Add("srvdixp.aktivita")
                .Add("srvdixp.ico")
                .Add("srvdixp.ucs")
                .Add("srvdixp.rok")
                .Add("srvdixp.uea", "AddressPartA")
                .Add("srvdixp.ueb", "AddressPartB")
                .Add("srvdixp.uec", "AddressPartC")
                .Add("srvdixp.ued", "AddressPartD")
                .Add("srvdixp.uee", "AddressPartE")
                .Add("srvdixp.uef", "AddressPartF")
                .Add("srvdixp.ueg", "AddressPartG")
                .Add("srvdixp.ueh", "AddressPartH")
                .Add("srvdixp.uei", "AddressPartI")
                .Add("srvdixp.uej", "AddressPartJ")
                .Add("srvdixp.te0", "TextSlotZero")
                .Add("srvdixp.te1", "TextSlotOne")
                .Add("srvdixp.te2", "TextSlotTwo")
                .Add("srvdixp.te3", "TextSlotThree")
                .Add("srvdixp.te4", "TextSlotFour")
                .Add("srvdixp.nks")
                .Add("srvdixp.c1", "AmountOne")
                .Add("srvdixp.popis")
                .Add("srvdixp.t_nks", "DepositNumberText")
                .Add("srvdixp.dat_zmena")
                .Add("srvdixp.zmenu_prov")
                .Add("srvdixp.drd")
                .Add("srvdixp.ixp", "ExternalCode")
                .Add("srvdixp.typ_org")
                .Add("srvdixp.komodita")
                .Add("srvdixp.komp")
                .Add("srvdixp.cislo")
                .Add("srvdixp.rok_srv", "ServiceYear")
                .Add("srvdixp.ixp_roz", "ExtensionExternalCode")
                .Add("'" + agenda + "'", "agenda");

            if (ServerContext.TestMinDbVersion(524, 3, 1))
            {
                b2.Add("srvdixp.uek", "CodeK")
                    .Add("srvdixp.uel", "CodeL")
                    .Add("srvdixp.uem", "CodeM")
                    .Add("srvdixp.uen", "CodeN")
                    .Add("srvdixp.te5", "TextSlotFive")
                    .Add("srvdixp.te6", "TextSlotSix")
                    .Add("srvdixp.te7", "TextSlotSeven")
                    .Add("srvdixp.te8", "TextSlotEight")
                    .Add("srvdixp.te9", "TextSlotNine");
            }
            // b2 becomes the outer query: its rows are unioned with b1 and the combined result is
            // ordered by year, primary IXP and request line number. The builder is returned
            // without being executed.
            b2.From("vas.srvdixp srvdixp")
                .Where(
                    "srvdixp.ixp_prim = '" + ixp_primSql + "' " +
                    "AND srvdixp.rok_srv = " + rok_srv + " " +
                    "AND srvdixp.rok >= " + rok
                )
                .Union(b1)
                .OrderBy("srvdixp.rok,srvdixp.ixp_prim,srvdixp.radek_z");

            return b2;
        }

        /// <summary>
        /// Načítá data pro prohlížeč
        /// </summary>
        public GServiceListResponse<GSrvdixpDto> Trans_List(GServiceListRequest<FilPozadavky> rq)
        {
            PapCommon.VratAgendu();

            GWhereBuilder wb = new GWhereBuilder();
            GString ixp_prim = new GString("", 12);
            GInt16 rok = new GInt16(0);
            GInt16 rok_srv = new GInt16(0);


            // Only the ixp_prim, rok and rok_srv filters are recognized. Each of these is switched
            // off in its GWhere and its value is kept for Select, while any other filter is added
            // to wb unchanged.
            foreach (GFilter<FilPozadavky> filter in rq.Filters)
            {
                GWhere w = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilPozadavky.ixp_prim:
                        ixp_prim = (GString)filter.Value.ToString();
                        w.Enabled = false;
                        break;
                    case FilPozadavky.rok:
                        rok = GInt16.Parse(filter.Value);
                        w.Enabled = false;
                        break;
                    case FilPozadavky.rok_srv:
                        rok_srv = GInt16.Parse(filter.Value);
                        w.Enabled = false;
                        break;
                }

                wb.Add(w);
            }

            //kontrola zda nejsou parametry prázdné
            if (ixp_prim.IsNull || rok == 0 || rok_srv == 0)
            {
                // A missing year filter leaves that value at 0 and the request stops here; e.g. a
                // request with ixp_prim and rok but no rok_srv throws.
                throw new GException(26600009, 26650049); // Nejsou zadané všechny povinné parametry
            }


            // Runs the built union for this request and returns its rows as the list response.
            return Select(rq, ixp_prim, rok, rok_srv).ExecuteRequest<GSrvdixpDto>(this, rq);
        }

        #endregion

        #region Delete/Update/Insert

        /// <summary>
        /// Test zda má přiřazenou agendu v aktualním wrk a zda je v ní uživatel řešitelem =>může provádět akci
        /// </summary>
        private bool KontrolaPrava(GString ixp_prim)
        {
            GString vlastník = PapCommon.GetVlastnikWfl((string)ixp_prim, false);
            GString prc = PapCommon.VratVprc(ixp_prim, false);

            // Permission holds only when the workflow owner equals the session's IxsFun and the
            // prc value is not an empty string; otherwise each commit method throws.
            return vlastník == SessionInfo.IxsFun && prc != "";
        }

        /// <summary>
        /// Akce, která po ukončení vyvolá aktualizaci statusu v SRVH a další kontroly
        /// </summary>
        /// <param name="rok_srv">PAP rok odesílání požadavků</param>
        /// <param name="ixp">PAP IXP akce</param>
        /// <param name="radek_z">PAP číslo došlého požadavku</param>
        /// <param name="parPid">IXPH Předpokládá se jen v případě odsouhlasení(značí tedy odsouhlasovatele). Jinak předati ''</param>
        /// <param name="priz_blok">Zůstává 1, pouze při vkládání požadavku = 0</param>
        /// <param name="c1">Hodnota požadavku</param>
        /// <returns></returns>
        private string BarUpdSt(GInt16 rok_srv, GString ixp, GInt32 radek_z, GString parPid, GInt16 priz_blok, GDecimal c1)
        {
            // Stays empty on success, so an empty hlas on the returned record means the procedure
            // succeeded.
            string error = "";

            GInt16 err_kod = new GInt16(-1);
            GDecimal dost = new GDecimal(0);
            var upd_srv = new gspg_bar_upd_st2(Database);
            // Inputs go in the procedure's order: service year, action IXP, line number, parPid,
            // an empty string, block flag, a zero dost value, amount and the session's IxsZmp.
            upd_srv.SetInParams(rok_srv, ixp, radek_z, parPid, new GString(""), priz_blok, dost, c1, SessionInfo.IxsZmp);
            upd_srv.Execute();

            // A zero err_code from the procedure counts as success (1); any other value counts as
            // failure (-1).
            err_kod.Value = upd_srv.err_code == 0 ? (short)1 : (short)(-1);

            if (err_kod.Value == 1)
            {
                // On success the history message names the request line, and the block flag picks
                // its resource: 26650050 when priz_blok is 1, otherwise 26650051. The message is
                // then written to the workflow history of ixp.
                string hlas = priz_blok == 1 ? GResources.GetResourceText(26650050, radek_z.ToString()) : GResources.GetResourceText(26650051, radek_z.ToString());
                GWflhpis wflhpis = new GWflhpis();
                wflhpis.PridejZmenuDoHistorie(ixp, GString.Parse(hlas), 5000, 5000, 0, "", false);
            }
            else
            {
                // On failure no history entry is written and the generic error text is returned
                // instead.
                error = GResources.GetResourceText(26650052);
            }

            return error;
        }

        /// <summary>
        /// Na první 3 důležité parametry v PAP obrazovce se klade key = tedy potřebuju jen 4 parametry
        /// a případný blok pro aktualizaci parPid z agendy SRV s dat_odesl IS NOT NULL
        /// nebo z přijatého požadavku
        /// </summary>
        public GServiceSaveResponse<GSrvdixpDto> Trans_Commit_Delete(GServiceSaveRequest<GSrvdixpDto> rq)
        {
            GSrvdixpDto data = rq.Data;
            // Delete, update and insert all reject a failed KontrolaPrava with the same message
            // resource 26650027; only the first GException code differs.
            if (!KontrolaPrava(data.ixp_prim))
            {
                throw new GException(26600012, 26650027);
            }

            // Delete sends no approver and block flag 0, together with the record's current
            // amount.
            GString parPid = new GString("");
            GInt16 priz_blok = new GInt16(0);

            data.hlas = BarUpdSt(data.ServiceYear, data.ExternalCode, data.radek_z, parPid, priz_blok, data.AmountOne);
            return data;
        }

        /// <summary>
        /// Na první 3 důležité parametry v PAP obrazovce se klade key = tedy potřebuju jen 4 parametry
        /// a případný blok pro aktualizaci parPid z agendy SRV s dat_odesl IS NOT NULL
        /// nebo z přijatého požadavku
        /// </summary>
        public GServiceSaveResponse<GSrvdixpDto> Trans_Commit_Update(GServiceSaveRequest<GSrvdixpDto> rq)
        {
            GSrvdixpDto data = rq.Data;
            if (!KontrolaPrava(data.ixp_prim))
            {
                throw new GException(26600010, 26650027);
            }

            GString parPid = new GString("");
            GInt16 priz_blok = new GInt16(0);

            // A positive amount marks approval: the record's own ixp_prim is sent as the approver
            // and the block flag is set to 1.
            if (data.AmountOne > 0)
            {
                parPid = data.ixp_prim;
                priz_blok = new GInt16(1);

            }
            else
            {
                // A zero or negative amount is sent as 0 with no approver and flag 0; e.g.
                // AmountOne -5 is written back into the record as 0 before the call.
                data.AmountOne = 0;
            }


            data.hlas = BarUpdSt(data.ServiceYear, data.ExternalCode, data.radek_z, parPid, priz_blok, data.AmountOne);
            return data;
        }

        /// <summary>
        /// Na první 3 důležité parametry v PAP obrazovce se klade key = tedy potřebuju jen 4 parametry
        /// a případný blok pro aktualizaci parPid z agendy SRV s dat_odesl IS NOT NULL
        /// nebo z přijatého požadavku
        /// </summary>
        public GServiceSaveResponse<GSrvdixpDto> Trans_Commit_Insert(GServiceSaveRequest<GSrvdixpDto> rq)
        {
            GSrvdixpDto data = rq.Data;
            if (!KontrolaPrava(data.ixp_prim))
            {
                throw new GException(26600011, 26650027);
            }

            // The amount is the absolute difference of the two account magnitudes; e.g. c0_konto
            // -120 and c1_konto 80 give |120 - 80| = 40.
            decimal c1 = Math.Abs(Math.Abs((decimal)data.c0_konto) - Math.Abs((decimal)data.c1_konto));
            GInt16 priz_blok = new GInt16(1);

            // Insert always sends block flag 1 with ixp_prim as the approver. The computed c1 goes
            // only to the procedure, and data.AmountOne is left as it was.
            data.hlas = BarUpdSt(data.ServiceYear, data.ExternalCode, data.radek_z, data.ixp_prim, priz_blok, c1);
            return data;
        }
        #endregion

    }
}
