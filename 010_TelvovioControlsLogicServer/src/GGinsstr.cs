/*
 * Reads the ginsstr table with the filters turned into SQL. Trans_GetData builds a WHERE for the
 * alias ginsstr, fills a new SeznamDataTable and returns it sorted by k_v. GetData wraps that
 * call. The interface form passes true, so it starts a new server context and closes it again in
 * finally.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.Data;
using System.Data.SqlTypes;

namespace Telvovio.ControlsLogic.Server
{
    public class GGinsstr : GAppLogic, Telvovio.ControlsLogic.Interface.IGGinsstr, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public GGinsstrDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinsstr>[] filters)
        {
            // Null filters are refused with a GArgumentNullException that names the argument. An
            // empty array is allowed and goes on to VytvorWhere.
            if (filters == null)
            {
                throw new GArgumentNullException((long)24542132L, new Object[1]
                {
          (object) "filtry"
                });
            }
            GGinsstrDataSet.SeznamDataTable seznamDataTable = new GGinsstrDataSet.SeznamDataTable();
            GWhereBuilder whereBuilder = this.VytvorWhere<FilterGinsstr>("ginsstr", filters);
            // The WHERE text from whereBuilder goes between the FROM clause and the ORDER BY, so
            // the filtering happens in the database rather than on a loaded table.
            this.FillDataTable((DataTable)seznamDataTable, "SELECT ginsstr.ixs_str,ginsstr.nazev,ginsstr.tema,ginsstr.poznamka,ginsstr.ixs_str_nad,ginsstr.aktivita,ginsstr.rokmes_od,ginsstr.rokmes_do,ginsstr.priz_dist,ginsstr.priz_root,ginsstr.priz_oper,ginsstr.poc_pod_tem,ginsstr.poc_pod_ses,ginsstr.dat_zmena,ginsstr.zmenu_prov,ginsstr.k_v FROM " + Configuration.Schema + "ginsstr ginsstr", whereBuilder, " ORDER BY ginsstr.k_v ");
            return seznamDataTable;
        }

        GGinsstrDataSet.SeznamDataTable IGGinsstr.GetData(GFilter<FilterGinsstr>[] filters)
        {
            return this.GetData(filters, true);
        }

        public GGinsstrDataSet.SeznamDataTable GetData(GFilter<FilterGinsstr>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                return this.Trans_GetData(filters);
            }
            catch (GException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Exceptions other than GException are replaced by what GetUnexpectedException
                // returns. A GException is rethrown by the catch above with its stack intact.
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
