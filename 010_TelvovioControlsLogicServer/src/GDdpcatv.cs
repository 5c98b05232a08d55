/*
 * Supplies the code list from vas.ddpcatv (alg_typ, its text and k_xml) as a typed table. Rows
 * come from FillDataTableCached with the name "ddpcatv", then ApplyClientFilter applies the
 * filters. GetData adds an optional server context of its own around that read.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;

	public class GDdpcatv : GAppLogic, IGDdpcatv, ELDENIAServerGenerator482
	{
        public GDdpcatvDataSet.ddpcatvDataTable Trans_GetData(params Telvovio.General.GFilter<FilterDdpcatv>[] filters)
		{
			return ApplyClientFilter(
				GetDataCached(), 
				filters
				);
		}

        /// <summary>
        /// There is no ORDER BY, so the database leaves row order unspecified.
        /// </summary>
        protected virtual GDdpcatvDataSet.ddpcatvDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcatvDataSet.ddpcatvDataTable>(
                "ddpcatv",
                @"SELECT " +
                @"  alg_typ," +
                @"  alg_typ_txt," +
                @"  k_xml " +
                @"FROM vas.ddpcatv "
                );
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcatvDataSet.ddpcatvDataTable IGDdpcatv.GetData(GFilter<FilterDdpcatv>[] filters)
        {
          return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcatvDataSet.ddpcatvDataTable GetData(GFilter<FilterDdpcatv>[] filters, bool newTransaction = false)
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
            // Exceptions that are not GException are thrown as whatever GetUnexpectedException
            // returns for them.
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
