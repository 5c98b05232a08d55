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
	
	
	public class GEkocdrd: GAppLogic, IGEkocdrd, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GEkocdrdDataSet.SeznamDataTable IGEkocdrd.GetData(GFilter<FilterEkocdrd>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GEkocdrdDataSet.SeznamDataTable GetData(GFilter<FilterEkocdrd>[] filters, bool newTransaction = false)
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
	
		public GEkocdrdDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkocdrd>[] filters)
        {
            // standardne nacita data z cache, ClientFilter se zde aplikuje na vysledky v cache
            return ApplyClientFilter(GetDataCached(), filters);
        }

        /// <summary>načte data ze sql nebo z cache (pokud je zapnuta cache)</summary>
        protected virtual GEkocdrdDataSet.SeznamDataTable GetDataCached()
        {
            // DB od 366_4_29  - přibylo pole PRIZ_RPR (priznak mozne vyuziti rychlyho podani DRD)
            if (ServerContext.TestMinDbVersion(366, 03, 27, 366, 04, 29))
            {
                return FillDataTableCached<GEkocdrdDataSet.SeznamDataTable>(
                    "ekocdrd",                                     // typ cache, metoda CacheFlushType urci zda pri dane akci na uctu se bude cache znovu nacitat
                        "SELECT drd, drd_txt, k_v, priz_ur, priz_ur_ses, priz_rpr, aktivita " +
                            "FROM vas.ekocdrd ORDER BY drd");
            }
            else
            {
                return FillDataTableCached<GEkocdrdDataSet.SeznamDataTable>(
                    "ekocdrd",                                     // typ cache, metoda CacheFlushType urci zda pri dane akci na uctu se bude cache znovu nacitat
                        "SELECT drd, drd_txt, k_v, priz_ur, priz_ur_ses, 0 as priz_rpr, 100 as aktivita " +
                            "FROM vas.ekocdrd ORDER BY drd");
            }
        }
	}//class GEkocdrd

}//namespace


#pragma warning restore
