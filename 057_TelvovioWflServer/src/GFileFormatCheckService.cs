/*
 * Builds and runs a filtered list query over file records and their latest epx rows. List
 * optionally reinitialises the server context, then calls Trans_List. Trans_List creates a
 * GSelectBuilder, lets Select fill it and executes it. Select adds columns and subselects first,
 * then the request's filter conditions, then the FROM tables, then the fixed join conditions. All
 * of these steps work on the same builder. Calls made through IGParFileFormatCheck always run in a
 * new transaction.
 */
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
//using Telvovio.General.ApplicationServer.GeneralBase.App; // namespace declared by no part
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// The interface's List is implemented explicitly, so only callers holding the interface type
    /// get the newTransaction path by default.
    /// </summary>
    public class GFileFormatCheckService : GAppLogicService<GFileFormatCheckDto, GFileFormatCheckFilter>, IGParFileFormatCheck
    {
        /// <summary>
        /// Uses the current server context as it is and never reinitialises or disconnects, so the
        /// caller owns the connection.
        /// </summary>
        public GServiceListResponse<GFileFormatCheckDto> Trans_List(GServiceListRequest<GFileFormatCheckFilter> rq)
        {
            GSelectBuilder v_select = new GSelectBuilder();
            Select(rq, v_select);

            return v_select.ExecuteRequest<GFileFormatCheckDto>(this, rq);

        }

        GServiceListResponse<GFileFormatCheckDto> IGParFileFormatCheck.List(GServiceListRequest<GFileFormatCheckFilter> rq)
        {
            return List(rq, true);
        }

        /// <summary>
        /// With newTransaction set, the context is reinitialised before the query and
        /// CondDbDisconnect runs in finally, even when the query throws. GException passes through
        /// unchanged, while any other exception is wrapped by GetUnexpectedException.
        /// </summary>
        public GServiceListResponse<GFileFormatCheckDto> List(GServiceListRequest<GFileFormatCheckFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_List(rq);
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
                {
                    this.CondDbDisconnect();
                }
            }
        }

        private void Select(GServiceListRequest<GFileFormatCheckFilter> rq, GSelectBuilder v_select)
        {
            // The column list must stay compatible with GFileFormatCheckDto, since ExecuteRequest
            // maps the result into that type.
            v_select.Add("wflhixb.ixb");
            v_select.Add("wflhixb.ixs_ulo");
            v_select.Add("wflhixb.ser_cislo");
            v_select.Add("wflhixb.soubor_pri");
            v_select.Add("wflhixb.soubor");
            v_select.Add("wflhixb.popis");
            v_select.Add("wflhixb.kov_typ_soub");
            v_select.Add("wflhixb.dat_zmena");
            v_select.Add("wflhixb.dat_mpd");
            v_select.Add("wflhixb.pronom_id");
            // These columns come from epx, which From joins in and Where narrows to one row per
            // record.
            v_select.Add("epx.typ_elp typ_elp");
            v_select.Add("epx.ixp ixp");

            v_select.AddSubselect("konv_plugin", "vas.wflhkon hkon", "hkon.ixs_ulo_vysl = wflhixb.ixs_ulo");
            v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = wflhixb.zmenu_prov");
            // This repeats the column of the previous subselect, so it passes an explicit alias.
            // Its key is looked up through wflsulo by ixs_ulo instead of being read from wflhixb.
            v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = wflhixb.ixs_ulo)", "nazev_rf_vlozil");

            #region filters

            SetFilters(rq, v_select);
            #endregion
            #region from
            From(v_select);
            #endregion

            #region where

            Where(v_select);
            #endregion
        }

        /// <summary>
        /// Flags are gathered across all filters and turned into conditions only after the loop, so
        /// the order of filters does not matter for them. typ_doc_radio adds its condition right
        /// away. Without a date filter, both dates default to the current time.
        /// </summary>
        private void SetFilters(GServiceListRequest<GFileFormatCheckFilter> rq, GSelectBuilder v_select)
        {
            GWhereBuilder sqlWhere = new GWhereBuilder();

            GInt32 dateType = GInt32.Null;
            GDateTime dateFrom = DateTime.Now;
            GDateTime dateTo = DateTime.Now;
            bool isPriznSystemOk = false;
            bool isPriznSystemErr = false;
            bool isPriznSystem = false;
            bool isPronom = false;
            bool isNotPronom = false;
            foreach (GFilter<GFileFormatCheckFilter> filter in rq.Filters)
            {
                if (filter.FilterId == GFileFormatCheckFilter.type_date)
                {
                    dateType = GInt32.Parse(filter.Value.ToString());
                }
                if (filter.FilterId == GFileFormatCheckFilter.date)
                {
                    // The date filter must carry at least two values, from at index 0 and to at
                    // index 1. Fewer values make the indexing throw, and List wraps that as an
                    // unexpected exception.
                    var vals = filter.Values.ToArray();
                    dateFrom = GDateTime.Parse(vals[0]);
                    dateTo = GDateTime.Parse(vals[1]);
                }
                if (filter.FilterId == GFileFormatCheckFilter.pronom_id)
                {
                    var vals = filter.Values.ToList();
                    // "10" selects files with a format ID and "20" files without one.
                    for (int i = 0; i < vals.Count; i++)
                    {
                        // Values are compared by their DbValue text, and unrecognised values are
                        // ignored.
                        string s = vals[i].DbValue.ToString();
                        switch (s)
                        {
                            case "10":
                                isPronom = true;
                                break;
                            case "20":
                                isNotPronom = true;
                                break;
                        }
                    }

                }
                if (filter.FilterId == GFileFormatCheckFilter.typ_doc_radio_check)
                {
                    // Several values can be ticked at once, and each one sets its own flag for the
                    // checks made after the loop.
                    var vals = filter.Values.ToList();
                    for (int i = 0; i < vals.Count; i++)
                    {
                        string s = vals[i].DbValue.ToString();
                        switch (s)
                        {
                            case "10":
                                isPriznSystemOk = true;
                                break;
                            case "20":
                                isPriznSystemErr = true;
                                break;
                            case "30":
                                isPriznSystem = true;
                                break;
                        }
                    }
                }
                if (filter.FilterId == GFileFormatCheckFilter.typ_doc_radio)
                {
                    // Only "0", "1" and "3" add a priz_system condition; any other value leaves
                    // the query unrestricted here.
                    string s = filter.Value.ToString();
                    switch (s)
                    {
                        case "0":
                            sqlWhere.Add("(wflhixb.priz_system = 30)");
                            break;
                        case "1":
                            sqlWhere.Add("(wflhixb.priz_system = 20)");
                            break;
                        case "3":  //vadny soubor
                            sqlWhere.Add("(wflhixb.priz_system NOT IN (20, 30))");
                            break;
                    }
                }
            }
            // Called even when no date filter arrived, in which case dateType is still
            // GInt32.Null.
            new GParCommonFunc().GetWhereOfDateType(dateType, v_select, dateFrom, dateTo);

            // A pronom_id condition is added only when exactly one of the Pronom values is selected.
            if (isPronom && !isNotPronom)
            {
                sqlWhere.Add("wflhixb.pronom_id IS NOT NULL");
            }
            else if (isNotPronom && !isPronom)
            {
                sqlWhere.Add("wflhixb.pronom_id IS NULL");
            }

            // Keeps records that have no epx row whose ixp appears in wflvkop. This test is
            // independent of the two s_prij flags and combines with them by AND.
            if (isPriznSystem)
            {
                sqlWhere.Add("(SELECT COUNT(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = wflhixb.ixb AND epx.ixp IN (SELECT ixp_kop FROM vas.wflvkop)) = 0");
            }
            // Reads s_prij for the record's highest epx ixp. For example, values "10" and "20"
            // give IN (0, 1), "10" alone gives IN (0), "20" alone gives IN (1), and neither adds
            // nothing.
            if (isPriznSystemOk && isPriznSystemErr == true)
            {
                sqlWhere.Add("(SELECT spid.s_prij FROM vas.wflspid spid WHERE spid.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = wflhixb.ixb)) IN (0, 1)");
            }
            else if (isPriznSystemOk && !isPriznSystemErr)
            {
                sqlWhere.Add("(SELECT spid.s_prij FROM vas.wflspid spid WHERE spid.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = wflhixb.ixb)) IN (0)");
            }
            else if (!isPriznSystemOk)
            {
                if (isPriznSystemErr)
                {
                    sqlWhere.Add("(SELECT spid.s_prij FROM vas.wflspid spid WHERE spid.ixp = (SELECT Max(epx.ixp) FROM vas.wflsepx epx WHERE epx.ixb = wflhixb.ixb)) IN (1)");
                }
            }


            // All collected conditions are handed to the builder together as one where part.
            v_select.Where(sqlWhere);
        }

        private void From(GSelectBuilder v_select)
        {
            // Tables are listed with commas, so the joins depend entirely on the conditions in
            // Where; the two must be changed together.
            v_select.From("vas.wflhixb wflhixb,vas.wflsixb wflsixb, vas.wflspid pid, vas.wflsepx epx");
        }
        private void Where(GSelectBuilder v_select)
        {
            // Pairs each record with only its highest ixp in wflsepx. Because epx.aktivita must
            // also be 100, a record whose latest epx row has another value drops out instead of
            // falling back to an earlier row.
            v_select.Where("epx.ixp = (SELECT Max(epx2.ixp) FROM vas.wflsepx epx2 WHERE epx2.ixb = wflhixb.ixb)");
            v_select.Where("wflsixb.aktivita = 100");
            v_select.Where("epx.aktivita = 100");
            v_select.Where("wflsixb.ixb = epx.ixb");
            v_select.Where("epx.ixp = pid.ixp");
            v_select.Where("wflhixb.ixb = wflsixb.ixb");
            v_select.Where("wflhixb.ixs_ulo = wflsixb.ixs_ulo");
        }
    }
}
