/*
 * Serves the vas.gincums list (uroven_msg, uroven_msg_txt, k_v) by reading the whole table through
 * the cache under the key "gincums" and filtering it in memory with ApplyClientFilter. GetData
 * optionally reinitializes the server context before the read and disconnects afterwards.
 * GException passes through unchanged; other exceptions are rethrown through
 * GetUnexpectedException.
 */
using System;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
    public class GGincums : GAppLogic, IGGincums, ELDENIAServerGenerator482
    {
        public GGincumsDataSet.SeznamDataTable Trans_GetData(
            params GFilter<FilterGincums>[] filters
        )
        {
            // Filters are applied only to the cached rows; the SQL itself has no conditions.
            return ApplyClientFilter(GetDataCached(),
                filters
            );
        }

        protected virtual GGincumsDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GGincumsDataSet.SeznamDataTable>(
                "gincums",
                "SELECT uroven_msg, uroven_msg_txt, k_v FROM vas.gincums"
            );
        }

        GGincumsDataSet.SeznamDataTable IGGincums.GetData(GFilter<FilterGincums>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// The interface entry passes true; with false, the caller's open context and connection
        /// are left as they are.
        /// </summary>
        public GGincumsDataSet.SeznamDataTable GetData(GFilter<FilterGincums>[] filters, bool newTransaction = false)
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
