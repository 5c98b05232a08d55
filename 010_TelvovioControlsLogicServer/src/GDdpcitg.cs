/*
 * Loads typ_gen codes with their texts and k_xml from vas.ddpcitg, ordered by code, and returns
 * them filtered by ApplyClientFilter. GetData is both the public and the interface entry and adds
 * its own server context when newTransaction is true. Trans_GetData and GetDataCached do the read.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.GeneratedBy;

	public class GDdpcitg : GAppLogic, IGDdpcitg, ELDENIAServerGenerator482
	{
		public GDdpcitgDataSet.DdpcitgDataTable Trans_GetData(params Telvovio.General.GFilter<FilterDdpcitg>[] filters)
		{
			return ApplyClientFilter(
				GetDataCached(), 
				filters
				);
		}

        /// <summary>
        /// Protected virtual: overriding it changes the rows that Trans_GetData filters on both
        /// GetData paths.
        /// </summary>
        protected virtual GDdpcitgDataSet.DdpcitgDataTable GetDataCached()
        {
            // Rows are ordered by typ_gen, the code column, not by its text.
            return FillDataTableCached<GDdpcitgDataSet.DdpcitgDataTable>(
                "ddpcitg",
                @"SELECT " +
                @"  DDPCITG.typ_gen," +
                @"  DDPCITG.typ_gen_txt," +
                @"  DDPCITG.k_xml " +
                @"FROM " +
                @"  vas.ddpcitg DDPCITG " +
                @"ORDER BY" +
                @"  DDPCITG.typ_gen "
                );
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcitgDataSet.DdpcitgDataTable IGDdpcitg.GetData(GFilter<FilterDdpcitg>[] filters)
        {
          return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcitgDataSet.DdpcitgDataTable GetData(GFilter<FilterDdpcitg>[] filters, bool newTransaction = false)
        {
          // ReinitServerContext runs before Trans_GetData, and CondDbDisconnect sits in finally.
          // Each call with newTransaction true therefore pairs the two on every exit path.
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
