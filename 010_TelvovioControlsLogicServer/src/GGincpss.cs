/*
 * Serves the vas.gincpss list (priz_ssu, priz_ssu_txt, k_v) by reading the whole table through the
 * cache under the key "gincpss" and filtering it in memory with ApplyClientFilter. GetData wraps
 * that read, optionally reinitializing the server context beforehand and disconnecting afterwards.
 * GException passes through unchanged; other exceptions are rethrown through
 * GetUnexpectedException.
 */
using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
    public class GGincpss : GAppLogic, IGGincpss, ELDENIAServerGenerator482
    {
        public GGincpssDataSet.SeznamDataTable Trans_GetData(
            params GFilter<FilterGincpss>[] filters
        )
        {
            // No SQL WHERE clause is built; every filter is applied to the cached rows.
            return ApplyClientFilter(GetDataCached(),
                filters
            );
        }

        protected virtual GGincpssDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GGincpssDataSet.SeznamDataTable>(
                "gincpss",
                "SELECT priz_ssu, priz_ssu_txt, k_v FROM vas.gincpss"
            );
        }

        GGincpssDataSet.SeznamDataTable IGGincpss.GetData(GFilter<FilterGincpss>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// When newTransaction is false, the caller keeps ownership of the context and connection.
        /// </summary>
        public GGincpssDataSet.SeznamDataTable GetData(GFilter<FilterGincpss>[] filters, bool newTransaction = false)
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
