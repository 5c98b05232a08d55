/*
 * Returns the change history for one web-service data set. The filter with id service selects the
 * history table. Its distinct change dates and log numbers are read in date order, and each log
 * number is then looked up in ginllog joined with ginszmp to attach ixs_zmp and nazev_ref. GetData
 * wraps this in server-context setup and disconnect when a new transaction is requested, and the
 * interface method always requests one.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Pap.Server
{
    public class GPapWsHist : GPapServer, IGPapWsHist
    {
        public List<GPapWsHistDto> Trans_GetData(params GFilter<FilterWsHist>[] filters)
        {
            GString where = new GString();

            foreach (GFilter<FilterWsHist> filter in filters)
            {
                // Only the service filter is used. If several are given, the last one wins.
                if (filter.FilterId == FilterWsHist.service)
                    where.Value = ((GString)filter.Value).Value;
            }

            string strTable = "";
            // A missing or unknown service name leaves strTable empty, so the FROM clause reads
            // "vas." with no table name.
            switch ((string)where)
            {
                case "dodavatele":
                    strTable = "mzatdod";
                    break;
                case "orgStru":
                    strTable = "mzatosb";
                    break;
                case "seznamZp":
                    strTable = "mzathpo";
                    break;
                case "detailZp":
                    strTable = "mzatzak";
                    break;
                case "komunikaceZp":
                    strTable = "mzatkoz";
                    break;
            }

            string sql = "Select Distinct dat_zmena, log_por_cislo " +
                " from vas." + strTable + "  Order by dat_zmena ";

            List<GPapWsHistDto> gPapWsHistDtoCollections = new List<GPapWsHistDto>();

            GDataTable tableHist = new GDataTable();
            base.FillDataTable(tableHist, sql);
            // Each history row runs one more query. Only its first row is used, and a log number
            // with no match throws when Rows[0] is read.
            for (int i = 0; i < tableHist.Rows.Count; i++)
            {
                GPapWsHistDto hist = new GPapWsHistDto();
                hist.dat_zmena = GDateTime.Parse(tableHist.Rows[i][0]);

                GDataTable tableGin = new GDataTable();
                base.FillDataTable(tableGin, "select ginllog.ixs_zmp, nazev_ref from vas.ginllog, vas.ginszmp where ginllog.log_por_cislo = ? and ginllog.ixs_zmp = ginszmp.ixs_zmp", GInt32.Parse(tableHist.Rows[i][1]));
                hist.ixs_zmp = GString.Parse(tableGin.Rows[0][0]);
                hist.nazev_rf = GString.Parse(tableGin.Rows[0][1]);
                gPapWsHistDtoCollections.Add(hist);
            }
            return gPapWsHistDtoCollections;
        }
        private void VytvorWhere(GFilter<FilterWsHist>[] filters, ref GString a_service)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilterWsHist> filter in filters)
            {
                GWhere gwhere = new GWhere(filter);
                if (filter.FilterId == FilterWsHist.service)
                {
                    a_service.Value = ((GString)filter.Value).Value;
                    gwhere.Enabled = false;
                }
                where.Add(gwhere);
            }
        }

        /// <summary>
        /// Calls through the interface always pass true, so every call reinitialises the server
        /// context and disconnects afterwards.
        /// </summary>
        List<GPapWsHistDto> IGPapWsHist.GetData(GFilter<FilterWsHist>[] filters)
        {
            return GetData(filters, true);
        }

        public List<GPapWsHistDto> GetData(GFilter<FilterWsHist>[] filters, bool newTransaction = false)
        {
            try
            {
                // The reinitialisation runs before the query, and the finally block disconnects on
                // both success and failure, but only when this call started the transaction.
                if (newTransaction) ReinitServerContext();
                return Trans_GetData(filters);
            }
            catch (GException) { throw; } catch (Exception ex)
            {
                // A GException propagates unchanged. Any other exception is wrapped by
                // GetUnexpectedException before it is thrown.
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
    }
}
