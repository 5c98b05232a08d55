namespace Telvovio.ControlsLogic.Server
{
	using System;
	using Interface;
	using General;
	using General.ApplicationInterface;
	using System.Data;

	public class GGincdtp : Telvovio.General.ApplicationServer.GAppLogic, IGGincdtp, IGAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private GGincdtpDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincdtp>[] filters)
		{
			return ApplyClientFilter<FilterGincdtp, GGincdtpDataSet.SeznamDataTable>(GetDataCached(), filters);
		}

		virtual protected GGincdtpDataSet.SeznamDataTable GetDataCached()
		{
			string sql;
			if(ServerContext.GetConfiguration().PrizMultikult)
				sql = "SELECT dat_typ, dat_typ_txt, k_v, dat_typ_rsx FROM vas.gincdtp";
			else
				sql = "SELECT dat_typ, dat_typ_txt, k_v FROM vas.gincdtp";

			return FillDataTableCached<GGincdtpDataSet.SeznamDataTable>("gincdtp", sql);
		}
		#region GGincdtpDataSet GetData()

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGincdtpDataSet.SeznamDataTable IGGincdtp.GetData(GFilter<FilterGincdtp>[] filters)
    {
      return GetData(filters, true);
    }


		[System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GGincdtpDataSet.SeznamDataTable GetData(GFilter<FilterGincdtp>[] filters, bool newTransaction = false)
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
