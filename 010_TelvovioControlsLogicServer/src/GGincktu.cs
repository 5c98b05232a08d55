namespace Telvovio.ControlsLogic.Server
{
	using System;
	using Interface;
	using General;
	using General.ApplicationInterface;
	using System.Data;

	public class GGincktu : Telvovio.General.ApplicationServer.GAppLogic, IGGincktu, IGAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private GGincktuDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincktu>[] filters)
		{
			return ApplyClientFilter<FilterGincktu, GGincktuDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		virtual protected GGincktuDataSet.SeznamDataTable GetDataCached()
		{
			string sql;
			if(ServerContext.GetConfiguration().PrizMultikult)
				sql = "SELECT ktg_uda, ktg_uda_txt, k_v, ktg_uda_rsx FROM vas.gincktu";
			else
				sql = "SELECT ktg_uda, ktg_uda_txt, k_v FROM vas.gincktu";

			return FillDataTableCached<GGincktuDataSet.SeznamDataTable>("gincktu", sql);
		}
		#region GGincktuDataSet GetData()

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGincktuDataSet.SeznamDataTable IGGincktu.GetData(GFilter<FilterGincktu>[] filters)
    {
      return GetData(filters, true);
    }


		[System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GGincktuDataSet.SeznamDataTable GetData(GFilter<FilterGincktu>[] filters, bool newTransaction = false)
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
