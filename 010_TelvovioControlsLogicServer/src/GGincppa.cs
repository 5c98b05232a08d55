namespace Telvovio.ControlsLogic.Server
{
	using System;
	using Interface;
	using General;
	using General.ApplicationInterface;
	using System.Data;

	public class GGincppa : Telvovio.General.ApplicationServer.GAppLogic, IGGincppa, IGAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private GGincppaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincppa>[] filters)
		{
			return ApplyClientFilter<FilterGincppa, GGincppaDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		virtual protected GGincppaDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<GGincppaDataSet.SeznamDataTable>("gincppa", "SELECT id_ppa, id_ppa_txt, k_v FROM vas.gincppa");
		}
		#region GGincppaDataSet GetData()

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGincppaDataSet.SeznamDataTable IGGincppa.GetData(GFilter<FilterGincppa>[] filters)
    {
      return GetData(filters, true);
    }


		[System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GGincppaDataSet.SeznamDataTable GetData(GFilter<FilterGincppa>[] filters, bool newTransaction = false)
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
