/*
 * Lists the ginlpds log records that belong to one ginszmp entry, with the newest serial number
 * first and readable texts for the web-service method and call state. The overload with a
 * transaction flag builds a WHERE clause from the caller's filters plus a join and a key
 * condition. It then fills a typed table, copies it re-sorted into a second data set and fills the
 * text columns from the WsMetoda and WsStav enums. With newTransaction the server context is
 * reinitialized first, and CondDbDisconnect runs in finally even when the query fails.
 */
#undef localTest
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Server;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.Ids2.Interface.Common;
using static Telvovio.Iissp.Interface.GIisspCommon;

namespace Telvovio.Wfl.Server
{
    public class GGinlpds : GAppLogic, IGGinlpds
    {
        /// <summary>
        /// Runs the query in its own server context, which is reinitialized before the query and
        /// disconnected after it.
        /// </summary>
        public SeznamAkciSDsDataSet.SeznamAkciSDsDataTable SeznamAkci(GString ixsZmp, params GFilter<ColGinlpds>[] filters)
        {
            return this.SeznamAkci(ixsZmp, true, filters);
        }

        public SeznamAkciSDsDataSet.SeznamAkciSDsDataTable SeznamAkci(GString ixsZmp, bool newTransaction, params GFilter<ColGinlpds>[] filters)
        {
            // A null or empty key is rejected before any server context is touched.
            if (ixsZmp == null || ixsZmp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402117, "ixsLpc");
            }
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                SeznamAkciSDsDataSet ds = new SeznamAkciSDsDataSet();

                // The caller's filters come first and the join and key condition are appended, so
                // with no filters the clause holds just those two conditions.
                GWhereBuilder whereBuilder = VytvorFiltrySeznamAkci(filters);
                whereBuilder.Add("ginlpds.zmenu_prov = ginszmp.ixs_zmp");
                whereBuilder.Add("ginlpds.zmenu_prov", OperatorEnum.Equals, ixsZmp);

                // Constraints are disabled on both data sets, so rows are not checked against the
                // typed schema's constraints while they are loaded or copied.
                ds.EnforceConstraints = false;
                string sql = @"SELECT " +
                    "ginlpds.ixs_lpc," +
                    "ginlpds.id_ds," +
                    "ginlpds.url_ds," +
                    "ginlpds.login_ds," +
                    "ginlpds.metoda_ws," +
                    "ginlpds.stav_call_ws," +
                    "ginlpds.dat_zmena," +
                    "ginlpds.poznamka," +
                    "ginszmp.nazev_rf," +
                    " ginlpds.ser_cislo " +
                    "  FROM vas.ginlpds ginlpds, vas.ginszmp ginszmp " +
                    " WHERE " + whereBuilder.ToString();

                FillDataTable(ds.SeznamAkciSDs, sql);
                System.Data.DataView dv = new System.Data.DataView(ds.SeznamAkciSDs);
                // The DataView orders the rows by ser_cislo descending, and copying them into
                // der_ds in view order makes the returned table itself sorted; for example, serial
                // numbers 5, 9, 7 come back as 9, 7, 5.
                dv.Sort = ds.SeznamAkciSDs.ser_cisloColumn.ColumnName + " DESC";
                SeznamAkciSDsDataSet der_ds = new SeznamAkciSDsDataSet();
                der_ds.EnforceConstraints = false;
                foreach (System.Data.DataRowView drv in dv)
                {
                    der_ds.SeznamAkciSDs.Rows.Add(drv.Row.ItemArray);
                }
                foreach (SeznamAkciSDsDataSet.SeznamAkciSDsRow dataRow in der_ds.SeznamAkciSDs.Rows)
                {
                    // The numeric codes are turned into the names of their enum members.
                    dataRow.metoda_ws_txt = ((WsMetoda) dataRow.metoda_ws.Value).ToString();
                    dataRow.stav_call_ws_txt = ((WsStav) dataRow.stav_call_ws.Value).ToString();
                }
                return der_ds.SeznamAkciSDs;
            }

            catch (System.Exception exc)
            {
                // Any failure, including the enum conversions, is wrapped with the trimmed key as
                // the message argument.
                throw new GWflServerException(23402119, 23421334, exc, new string[] { ixsZmp.BaseValueTrimmed});
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Each filter becomes a condition on the ginlpds column named after its FilterId, so a
        /// FilterId named X targets ginlpds.X.
        /// </summary>
        private GWhereBuilder VytvorFiltrySeznamAkci(params GFilter<ColGinlpds>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<ColGinlpds> f in filters)
            {
                GWhere temp = new GWhere(f);
                temp.Column = "ginlpds." + f.FilterId.ToString();

                where.Add(temp);
            }
            return where;
        }
    }
}
