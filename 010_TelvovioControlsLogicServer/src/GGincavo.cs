namespace Telvovio.ControlsLogic.Server
{
	using System;
	using Interface;
	using General;
	using General.ApplicationInterface;
	using System.Data;


	public class GGincavo : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGGincavo, IGAppLogic
	{
		#region GGincavoDataSet GetData()
      
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGincavoDataSet.SeznamDataTable IGGincavo.GetData(GFilter<FilterGincavo>[] filters)
    {
      return GetData(filters, true);
    }


		[System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GGincavoDataSet.SeznamDataTable GetData(GFilter<FilterGincavo>[] filters, bool newTransaction = false)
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


		private GGincavoDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincavo>[] filters)
		{
			return ApplyClientFilter<FilterGincavo, GGincavoDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		virtual protected GGincavoDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<GGincavoDataSet.SeznamDataTable>("gincavo", "SELECT id_avo, id_avo_txt, k_v FROM vas.gincavo");
		}

		#endregion
	}
}
