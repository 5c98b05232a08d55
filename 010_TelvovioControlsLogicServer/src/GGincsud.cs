namespace Telvovio.ControlsLogic.Server
{
	using System;
	using Interface;
	using General;
	using General.ApplicationInterface;
	using System.Data;

	public class GGincsud : Telvovio.General.ApplicationServer.GAppLogic, IGGincsud, IGAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private GGincsudDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincsud>[] filters)
		{
			return ApplyClientFilter<FilterGincsud, GGincsudDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		virtual protected GGincsudDataSet.SeznamDataTable GetDataCached()
		{
			string sql;
			if(ServerContext.GetConfiguration().PrizMultikult)
				sql = "SELECT stav_uda, stav_uda_txt, k_v, stav_uda_rsx FROM vas.gincsud";
			else
				sql = "SELECT stav_uda, stav_uda_txt, k_v FROM vas.gincsud";
			
			return FillDataTableCached<GGincsudDataSet.SeznamDataTable>("gincsud", sql);
		}
		#region GGincsudDataSet GetData()

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGincsudDataSet.SeznamDataTable IGGincsud.GetData(GFilter<FilterGincsud>[] filters)
    {
      return GetData(filters, true);
    }


		[System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GGincsudDataSet.SeznamDataTable GetData(GFilter<FilterGincsud>[] filters, bool newTransaction = false)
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
