/*
 * Serves typ_poz codes, texts and k_xml from vas.ddpcitp as a typed table sorted by text.
 * Trans_GetData filters the rows from GetDataCached with ApplyClientFilter. GetData wraps that in
 * optional ReinitServerContext and CondDbDisconnect calls, with error handling that preserves
 * GException.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;

	public class GDdpcitp : GAppLogic, IGDdpcitp, ELDENIAServerGenerator482
	{
		public GDdpcitpDataSet.DdpcitpDataTable Trans_GetData(params Telvovio.General.GFilter<FilterDdpcitp>[] filters)
		{
			return ApplyClientFilter(
				GetDataCached(),
				filters
				);
		}

        /// <summary>
        /// Sorted by typ_poz_txt rather than by the code, unlike GDdpcdsl, GDdpcitg and GDdpcsvy,
        /// which sort by their code column.
        /// </summary>
        protected virtual GDdpcitpDataSet.DdpcitpDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcitpDataSet.DdpcitpDataTable>(
                "ddpcitp",
                @"SELECT " +
                @"  ddpcitp.typ_poz," +
                @"  ddpcitp.typ_poz_txt," +
                @"  ddpcitp.k_xml " +
                @"FROM " +
                @"  vas.ddpcitp ddpcitp " +
                @"ORDER BY" +
                @"  ddpcitp.typ_poz_txt "
                );
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcitpDataSet.DdpcitpDataTable IGDdpcitp.GetData(GFilter<FilterDdpcitp>[] filters)
        {
          return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcitpDataSet.DdpcitpDataTable GetData(GFilter<FilterDdpcitp>[] filters, bool newTransaction = false)
        {
          try
          {
            if (newTransaction)
              this.ReinitServerContext();
            return this.Trans_GetData(filters);
          }
          catch (GException)
          {
            // A bare throw keeps the original stack trace of the GException.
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
