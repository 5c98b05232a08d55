/*
 * Serves the vas.gincses list (stupen_ver, stav_ver_txt, k_v) by reading the whole table through
 * the cache under the key "gincses" and filtering it in memory with ApplyClientFilter. GetData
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
    public class GGincses : GAppLogic, IGGincses, ELDENIAServerGenerator482
    {
        public GGincsesDataSet.SeznamDataTable Trans_GetData(
            params GFilter<FilterGincses>[] filters
        )
        {
            // All filtering happens in memory on the cached rows; no SQL conditions are built.
            return ApplyClientFilter(GetDataCached(),
                filters
            );
        }

        protected virtual GGincsesDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GGincsesDataSet.SeznamDataTable>(
                "gincses",
                "SELECT stupen_ver, stav_ver_txt, k_v FROM vas.gincses"
            );
        }

        GGincsesDataSet.SeznamDataTable IGGincses.GetData(GFilter<FilterGincses>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// The interface entry calls this with newTransaction true, while in-process callers can
        /// reuse their own context.
        /// </summary>
        public GGincsesDataSet.SeznamDataTable GetData(GFilter<FilterGincses>[] filters, bool newTransaction = false)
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
