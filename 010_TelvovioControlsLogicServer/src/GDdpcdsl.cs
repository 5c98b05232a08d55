/*
 * Returns druh_slv codes and texts from vas.ddpcdsl, sorted by code, as a typed table. GetData is
 * the entry point and can bracket the read with ReinitServerContext and CondDbDisconnect.
 * Trans_GetData hands the rows from GetDataCached to ApplyClientFilter together with the caller's
 * filters.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.ControlsLogic.Interface;

	public class GDdpcdsl : GAppLogic, ELDENIAServerGenerator482, IGDdpcdsl
	{

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcdslDataSet.DdpcdslDataTable IGDdpcdsl.GetData(GFilter<FilterDdpcdsl>[] filters)
        {
          return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcdslDataSet.DdpcdslDataTable GetData(GFilter<FilterDdpcdsl>[] filters, bool newTransaction = false)
        {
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
            // The flag is tested again here, so CondDbDisconnect runs only for calls that also ran
            // ReinitServerContext.
            if (newTransaction)
              this.CondDbDisconnect();
          }
        }

        /// <summary>
        /// Does no context handling of its own, so it relies on whatever context the caller has set
        /// up.
        /// </summary>
        public GDdpcdslDataSet.DdpcdslDataTable Trans_GetData(params Telvovio.General.GFilter<FilterDdpcdsl>[] filters)
		{
			return ApplyClientFilter(
                GetDataCached(),
			    filters
			    );
		}

        /// <summary>
        /// The alias ddpcdsl qualifies every column, the FROM and the ORDER BY. Renaming it means
        /// changing all of these places.
        /// </summary>
        protected virtual GDdpcdslDataSet.DdpcdslDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcdslDataSet.DdpcdslDataTable>(
                "ddpcdsl",
                @"SELECT " +
                @"  ddpcdsl.druh_slv," +
                @"  ddpcdsl.druh_slv_txt " +
                @"FROM " +
                @"  vas.ddpcdsl ddpcdsl " +
                @"ORDER BY" +
                @"  ddpcdsl.druh_slv "
                );
        }
	}
}
