namespace Telvovio.ControlsLogic.Server
{
	using System;
	using Interface;
	using General;
	using General.ApplicationInterface;
	using System.Data;

	public class GGincprp : Telvovio.General.ApplicationServer.GAppLogic, IGGincprp, IGAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private GGincprpDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincprp>[] filters)
		{
			return ApplyClientFilter<FilterGincprp, GGincprpDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		virtual protected GGincprpDataSet.SeznamDataTable GetDataCached()
		{
			string sql;
			if(ServerContext.GetConfiguration().PrizMultikult)
				sql = "SELECT priz_pov, priz_pov_txt, k_v, priz_pov_rsx FROM vas.gincprp";
			else
				sql = "SELECT priz_pov, priz_pov_txt, k_v FROM vas.gincprp";

			return FillDataTableCached<GGincprpDataSet.SeznamDataTable>("gincprp", sql);
		}
		#region GGincprpDataSet GetData()

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGincprpDataSet.SeznamDataTable IGGincprp.GetData(GFilter<FilterGincprp>[] filters)
    {
      return GetData(filters, true);
    }


		[System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GGincprpDataSet.SeznamDataTable GetData(GFilter<FilterGincprp>[] filters, bool newTransaction = false)
		{
			try
			{
        if(newTransaction)
          ReinitServerContext();

				return this.Trans_GetData(filters);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception exc)
			{
				throw GetUnexpectedException(exc);
			}
			finally
			{
        if(newTransaction)
          CondDbDisconnect();
			}
		}
		#endregion
	}
}
