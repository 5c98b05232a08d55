/*
 * Serves the vas.gincrzd list by reading the whole table through the cache under the key "gincrzd"
 * and filtering it in memory with ApplyClientFilter. The typ_rzd_rsx column is read only when the
 * configuration flag PrizMultikult is set. GetData optionally reinitializes the server context and
 * disconnects afterwards. GException passes through unchanged; other exceptions are rethrown
 * through GetUnexpectedException.
 */
using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
    public class GGincrzd : GAppLogic, IGGincrzd, ELDENIAServerGenerator482
    {
        public GGincrzdDataSet.SeznamDataTable Trans_GetData(
            params GFilter<FilterGincrzd>[] filters
        )
        {
            return ApplyClientFilter(GetDataCached(),
                filters
            );
        }

        protected virtual GGincrzdDataSet.SeznamDataTable GetDataCached()
        {
            String select;
            // With PrizMultikult set, the select adds typ_rzd_rsx; otherwise only typ_rzd,
            // typ_rzd_txt and k_v are read.
            if (ServerContext.GetConfiguration().PrizMultikult)
                select = "SELECT typ_rzd, typ_rzd_txt, k_v, typ_rzd_rsx FROM vas.gincrzd";
            else
                select = "SELECT typ_rzd, typ_rzd_txt, k_v FROM vas.gincrzd";

            return FillDataTableCached<GGincrzdDataSet.SeznamDataTable>(
                "gincrzd",
                select
            );
        }

        GGincrzdDataSet.SeznamDataTable IGGincrzd.GetData(GFilter<FilterGincrzd>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// The finally block disconnects only when this call reinitialized the context itself.
        /// </summary>
        public GGincrzdDataSet.SeznamDataTable GetData(GFilter<FilterGincrzd>[] filters, bool newTransaction = false)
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
