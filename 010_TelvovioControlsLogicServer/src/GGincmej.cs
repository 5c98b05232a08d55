/*
 * Serves the gincmej table to callers. Trans_GetData takes the rows returned by GetDataCached and
 * narrows them in memory with ApplyClientFilter, so the filters never reach the SQL. The interface
 * GetData asks for a new server context. The public GetData wraps the work in context setup, error
 * translation and disconnect.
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
    public class GGincmej : GAppLogic, IGGincmej, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public GGincmejDataSet.GincmejDataTable Trans_GetData(params GFilter<FilterGincmej>[] filters)
        {
            return this.ApplyClientFilter<FilterGincmej, GGincmejDataSet.GincmejDataTable>((GGincmejDataSet.GincmejDataTable)this.GetDataCached(), filters);
        }

        /// <summary>
        /// Virtual, so a subclass can replace the load. The query has no WHERE, is passed under the
        /// key gincmej and is sorted by mj_zkr.
        /// </summary>
        protected virtual GGincmejDataSet.GincmejDataTable GetDataCached()
        {
            return this.FillDataTableCached<GGincmejDataSet.GincmejDataTable>("gincmej", "SELECT mj,mj_txt,mj_zkr,aktivita,uic,mj_kod_typ,mj_pk,mj_typ,priz_def FROM " + Configuration.Schema + "gincmej ORDER BY mj_zkr");
        }

        GGincmejDataSet.GincmejDataTable IGGincmej.GetData(GFilter<FilterGincmej>[] filters)
        {
            return this.GetData(filters, true);
        }

        public GGincmejDataSet.GincmejDataTable GetData(GFilter<FilterGincmej>[] filters, bool newTransaction = false)
        {
            try
            {
                // ReinitServerContext here and CondDbDisconnect in finally are both gated on
                // newTransaction, so a call with false skips both and leaves the context as the
                // caller holds it.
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
