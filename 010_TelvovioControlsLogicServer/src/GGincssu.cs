/*
 * Serves the vas.gincssu list by reading the whole table through the cache under the key "gincssu"
 * and filtering it in memory with ApplyClientFilter. The typ_ssu_rsx column is included only when
 * the configuration flag PrizMultikult is set. GetData optionally reinitializes the server context
 * and disconnects afterwards. GException passes through unchanged; other exceptions are rethrown
 * through GetUnexpectedException.
 */
using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
    public class GGincssu : GAppLogic, IGGincssu, ELDENIAServerGenerator482
    {
        public GGincssuDataSet.SeznamDataTable Trans_GetData(
            params GFilter<FilterGincssu>[] filters
        )
        {
            return ApplyClientFilter(GetDataCached(),
                filters
            );
        }

        protected virtual GGincssuDataSet.SeznamDataTable GetDataCached()
        {
            String select;
            // With PrizMultikult set, the select adds typ_ssu_rsx to typ_ssu, typ_ssu_txt and k_v.
            if (ServerContext.GetConfiguration().PrizMultikult)
                select = "SELECT typ_ssu, typ_ssu_txt, k_v, typ_ssu_rsx FROM vas.gincssu";
            else
                select = "SELECT typ_ssu, typ_ssu_txt, k_v FROM vas.gincssu";

            return FillDataTableCached<GGincssuDataSet.SeznamDataTable>(
                "gincssu",
                select
            );
        }

        GGincssuDataSet.SeznamDataTable IGGincssu.GetData(GFilter<FilterGincssu>[] filters)
        {
            return GetData(filters, true);
        }

        /// <summary>
        /// With newTransaction false, no context reset or disconnect happens here.
        /// </summary>
        public GGincssuDataSet.SeznamDataTable GetData(GFilter<FilterGincssu>[] filters, bool newTransaction = false)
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
