/*
 * Provides typ_dud codes, texts and k_v from vas.ddpctdu as the Seznam table of GDdpctduDataSet.
 * Rows come from FillDataTableCached with the name "ddpctdu" and are filtered by
 * ApplyClientFilter. GetData can run that inside a reinitialised server context and then
 * disconnect conditionally.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;

	public class GDdpctdu : GAppLogic, IGDdpctdu, ELDENIAServerGenerator482
	{

		public GDdpctduDataSet.SeznamDataTable Trans_GetData(params Telvovio.General.GFilter<FilterDdpctdu>[] filters)
		{
			return ApplyClientFilter(
                GetDataCached(),
                filters
				);
		}

        /// <summary>
        /// The returned table type is SeznamDataTable rather than one named after the table, so the
        /// dataset, this method and the interface must agree on it.
        /// </summary>
        protected virtual GDdpctduDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpctduDataSet.SeznamDataTable>(
                "ddpctdu",
                @"SELECT " +
                @"  typ_dud " +
                @"  ,typ_dud_txt " +
                @"  ,k_v " +
                @"FROM " +
                @"  vas.ddpctdu "
                );
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpctduDataSet.SeznamDataTable IGDdpctdu.GetData(GFilter<FilterDdpctdu>[] filters)
        {
            return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpctduDataSet.SeznamDataTable GetData(GFilter<FilterDdpctdu>[] filters, bool newTransaction = false)
        {
            // Everything that can throw, including ReinitServerContext, sits inside try. Its
            // failures are therefore also converted and still reach the finally block.
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                return this.Trans_GetData(filters);
            }
            catch (GException)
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
