/*
 * Serves the vas.ginctyo list of organization types from a cached read, sorted by typ_org_txt and
 * filtered in memory with ApplyClientFilter. The typ_org_rsx column is added when PrizMultikult is
 * set. The database parameter gin_ssl_datschr decides how typ_isdsorg_txt is built: as typ_isds
 * joined to typ_org_txt, or as a copy of typ_org_txt. GetData optionally reinitializes the server
 * context and disconnects afterwards.
 */
using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
//using Database; // namespace declared by no part

namespace Telvovio.ControlsLogic.Server
{
    public class GGinctyo : GAppLogic, IGGinctyo, ELDENIAServerGenerator482 
    {
        public GGinctyoDataSet.SeznamDataTable Trans_GetData(
            params GFilter<FilterGinctyo>[] filters
        )
        {
            return ApplyClientFilter(GetDataCached(),
                filters
            );
        }

        protected virtual GGinctyoDataSet.SeznamDataTable GetDataCached()
        {
            // Left empty unless PrizMultikult is set, so the select text is unchanged when the
            // extra column is not wanted.
            String sqlData = "";

            if (ServerContext.GetConfiguration().PrizMultikult)
            {
                sqlData = ", typ_org_rsx ";
            }

            
            // Zda se budou zobrazovat IsdsTyp před typ_org
            if (Configuration.GetDatabaseParameter("gin_ssl_datschr", 0) == 1)
            {
                // Formátování Isds čísla
                String sqlIsdsFormat;

                // Picks the null-replacement function for the active database, ISNULL on MSSQL and
                // NVL otherwise, so a null typ_isds becomes '' before concatenation.
                if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                    sqlIsdsFormat = "ISNULL";
                else
                    sqlIsdsFormat = "NVL";


                // typ_isdsorg_txt concatenates typ_isds, a space and typ_org_txt inside the
                // DBConst trim markers; e.g. typ_isds "10" and text "Abc" give "10 Abc".
                GGinctyoDataSet.SeznamDataTable dt = FillDataTableCached<GGinctyoDataSet.SeznamDataTable>(
                    "ginctyo",
                    "SELECT typ_org, typ_org_txt, (" + DBConst.TrimFrom + " " + sqlIsdsFormat + "(typ_isds, '') " +
                    DBConst.StrConcat + "' '" + DBConst.StrConcat + "typ_org_txt" + DBConst.TrimTo + ") as typ_isdsorg_txt, " +
                    "k_v, typ_esu, aktivita, dat_zmena, zmenu_prov, pr_forma, priz_banka, typ_isds " + sqlData + "FROM vas.ginctyo ORDER BY 2"
                );


                // Rows are copied in the order of the sorted view, so the returned table is
                // physically ordered by typ_org_txt and is separate from the table
                // FillDataTableCached returned.
                dt.DefaultView.Sort = dt.typ_org_txtColumn.ColumnName;

                GGinctyoDataSet.SeznamDataTable temp = new GGinctyoDataSet.SeznamDataTable();

                foreach (System.Data.DataRowView row in dt.DefaultView)
                {
                    temp.ImportRow(row.Row);
                }

                // ImportRow keeps each row's state, so AcceptChanges marks all copied rows as
                // unchanged.
                temp.AcceptChanges();

                return temp;

            }
            else
            {
                // typ_isdsorg_txt simply repeats typ_org_txt here, so the column exists whichever
                // branch runs.
                GGinctyoDataSet.SeznamDataTable dt = FillDataTableCached<GGinctyoDataSet.SeznamDataTable>(
                    "ginctyo",
                    "SELECT typ_org, typ_org_txt, typ_org_txt as typ_isdsorg_txt, " +
                    "k_v, typ_esu, aktivita, dat_zmena, zmenu_prov, pr_forma, priz_banka, typ_isds " + sqlData + "FROM vas.ginctyo ORDER BY 2"
                );

                dt.DefaultView.Sort = dt.typ_org_txtColumn.ColumnName;

                GGinctyoDataSet.SeznamDataTable temp = new GGinctyoDataSet.SeznamDataTable();

                foreach (System.Data.DataRowView row in dt.DefaultView)
                {
                    temp.ImportRow(row.Row);
                }


                temp.AcceptChanges();

                return temp;

            }
            
        }

        GGinctyoDataSet.SeznamDataTable IGGinctyo.GetData(GFilter<FilterGinctyo>[] filters)
        {
            return GetData(filters, true);
        }

        

        /// <summary>
        /// GException passes through unchanged, other exceptions are wrapped, and the disconnect
        /// runs only for a context opened here.
        /// </summary>
        public GGinctyoDataSet.SeznamDataTable GetData(GFilter<FilterGinctyo>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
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
                {
                    CondDbDisconnect();
                }
            }
        }

        
    }
}
