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
	
	
	public class GWflcdzz: GAppLogic, IGWflcdzz, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GWflcdzzDataSet.SeznamDataTable IGWflcdzz.GetData(GFilter<FilterWflcdzz>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GWflcdzzDataSet.SeznamDataTable GetData(GFilter<FilterWflcdzz>[] filters, bool newTransaction = false)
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
	
		public GWflcdzzDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcdzz>[] filters)
        {
            // standardne nacita data z cache, ClientFilter se zde aplikuje na vysledky v cache
            return ApplyClientFilter(GetDataCached(), filters);
        }

        /// <summary>načte data ze sql nebo z cache (pokud je zapnuta cache)</summary>
        protected virtual GWflcdzzDataSet.SeznamDataTable GetDataCached()
        {
            string sRSX = "";
            if (ServerContext.GetConfiguration().PrizMultikult == true) sRSX = ",druh_zas_zach_rsx ";
            string sqlSelect = "SELECT druh_zas_zach, druh_zas_zach_txt, k_v, aktivita " + sRSX +
                "FROM vas.wflcdzz ORDER BY k_v";
            return FillDataTableCached<GWflcdzzDataSet.SeznamDataTable>(
                "wflcdzz",                                     // typ cache, metoda CacheFlushType urci zda pri dane akci na uctu se bude cache znovu nacitat
                sqlSelect);               
            
        }
	}//class GWflcdzz

}//namespace


#pragma warning restore
