/*
 * Serves the rows of vas.buccuhr as a typed table. GetData can wrap the read in a fresh server
 * context. Trans_GetData takes every row from GetDataCached and lets ApplyClientFilter narrow them
 * by the filters, so the SQL never changes with the filters.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.ControlsLogic.Interface;

	public class GBuccuhr : GAppLogic, IGBuccuhr, ELDENIAServerGenerator482
	{
        public GBuccuhrDataSet.BuccuhrDataTable Trans_GetData(params Telvovio.General.GFilter<FilterBuccuhr>[] filters)
		{
			return ApplyClientFilter(
				GetDataCached(), 
				filters
				);
		}

        /// <summary>
        /// Virtual, so a subclass can replace how the rows are obtained. The query has no WHERE or
        /// ORDER BY.
        /// </summary>
        protected virtual GBuccuhrDataSet.BuccuhrDataTable GetDataCached()
        {
            return FillDataTableCached<GBuccuhrDataSet.BuccuhrDataTable>(
                "buccuhr",
                @"SELECT s_uhrp, s_uhrp_txt, s_uhrpi, s_uhrp_okn, k_xml FROM vas.buccuhr "
                );
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GBuccuhrDataSet.BuccuhrDataTable IGBuccuhr.GetData(GFilter<FilterBuccuhr>[] filters)
        {
          return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GBuccuhrDataSet.BuccuhrDataTable GetData(GFilter<FilterBuccuhr>[] filters, bool newTransaction = false)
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
            if (newTransaction)
              this.CondDbDisconnect();
          }
        }
    }
}
