/*
 * Provides the stav_dok codes, their texts and k_xml from vas.ddpcisd as a typed table. The rows
 * are obtained through FillDataTableCached and filtered afterwards by ApplyClientFilter. A filter
 * therefore only narrows the returned rows and never changes the SQL that is sent.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;

	public class GDdpcisd : GAppLogic, IGDdpcisd, ELDENIAServerGenerator482
	{

        public GDdpcisdDataSet.DdpcisdDataTable Trans_GetData(params Telvovio.General.GFilter<FilterDdpcisd>[] filters)
		{
			return ApplyClientFilter(
				GetDataCached(),
				filters
				);
		}

        /// <summary>
        /// Selects without ORDER BY, so any row order a caller needs must come from elsewhere.
        /// </summary>
        protected virtual GDdpcisdDataSet.DdpcisdDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcisdDataSet.DdpcisdDataTable>(
                "ddpcisd",
                @"SELECT " +
                @"  stav_dok," +
                @"  stav_dok_txt," +
                @"  k_xml " +
                @"FROM " +
                @"  vas.ddpcisd "
                );
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcisdDataSet.DdpcisdDataTable IGDdpcisd.GetData(GFilter<FilterDdpcisd>[] filters)
        {
          return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcisdDataSet.DdpcisdDataTable GetData(GFilter<FilterDdpcisd>[] filters, bool newTransaction = false)
        {
          try
          {
            if (newTransaction)
              this.ReinitServerContext();
            // Called inside try, so exceptions from the read pass through the GException and
            // GetUnexpectedException handling. With newTransaction set, they still reach the
            // disconnect in finally.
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
