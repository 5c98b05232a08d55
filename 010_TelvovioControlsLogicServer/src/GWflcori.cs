#pragma warning disable
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Diagnostics;

	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;

	using Telvovio.ControlsLogic;
	using Telvovio.ControlsLogic.Interface;
	
	
	public class GWflcori: GAppLogic, IGWflcori, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GWflcoriDataSet.SeznamDataTable IGWflcori.GetData(GFilter<FilterWflcori>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GWflcoriDataSet.SeznamDataTable GetData(GFilter<FilterWflcori>[] filters, bool newTransaction = false)
		{
		    try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
                return Trans_GetData(filters);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}//method GetData
	
		public GWflcoriDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcori>[] filters)
        {
            // standardne nacita data z cache, ClientFilter se zde aplikuje na vysledky v cache
            return ApplyClientFilter(GetDataCached(), filters);
        }

        /// <summary>načte data ze sql nebo z cache (pokud je zapnuta cache)</summary>
        protected virtual GWflcoriDataSet.SeznamDataTable GetDataCached()
        {
            string sRSX = "";
            if (ServerContext.GetConfiguration().PrizMultikult == true) sRSX = ",s_orig_rsx ";
            return FillDataTableCached<GWflcoriDataSet.SeznamDataTable>(
                "wflcori",                                     // typ cache, metoda CacheFlushType urci zda pri dane akci na uctu se bude cache znovu nacitat
                "SELECT s_orig, s_orig_txt, k_v " + sRSX +
                "FROM vas.wflcori ");                                
        }

	}//class GWflcori

}//namespace


#pragma warning restore
