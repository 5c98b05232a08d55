namespace Telvovio.ControlsLogic.Server
{
	using System;
	using Interface;
	using General;
	using General.ApplicationInterface;
	using System.Data;

	public class GGincpru : Telvovio.General.ApplicationServer.GAppLogic, IGGincpru, IGAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private GGincpruDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincpru>[] filters)
		{
			return ApplyClientFilter<FilterGincpru, GGincpruDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		virtual protected GGincpruDataSet.SeznamDataTable GetDataCached()
		{
			string sql;
			if(ServerContext.GetConfiguration().PrizMultikult)
				sql = "SELECT priorita_uda, priorita_uda_txt, k_v, priorita_uda_rsx FROM vas.gincpru";
			else
				sql = "SELECT priorita_uda, priorita_uda_txt, k_v FROM vas.gincpru";

			return FillDataTableCached<GGincpruDataSet.SeznamDataTable>("gincpru", sql);
		}
		#region GGincpruDataSet GetData()

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGincpruDataSet.SeznamDataTable IGGincpru.GetData(GFilter<FilterGincpru>[] filters)
    {
      return GetData(filters, true);
    }


		[System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GGincpruDataSet.SeznamDataTable GetData(GFilter<FilterGincpru>[] filters, bool newTransaction = false)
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
