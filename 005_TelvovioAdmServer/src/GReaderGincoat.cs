using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

// START USERCODE_ADD
// END USERCODE_ADD

namespace Telvovio.Adm.Server
{	
	/// <summary>
	/// Gincoat reader
	/// </summary>
	public class GReaderGincoat: GAppLogic, ELDENIAServerGenerator482, IGReaderGincoat
	{			
		// START GENERATED
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GReaderGincoatDto> IGReaderGincoat.GetData(GFilter<GReaderFilterGincoat>[] filters)
		{
			return GetData(filters, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GReaderGincoatDto> GetData(GFilter<GReaderFilterGincoat>[] filters, bool newTransaction = false)
		{		
			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw GetUnexpectedException(exc);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}		
		}
		// END GENERATED
		
		/// <summary>
		/// Reader data
		/// </summary>
		/// <param name="filters"></param>
		private List<GReaderGincoatDto> Trans_GetData(params GFilter<GReaderFilterGincoat>[] filters)
		{
			// START GENERATED
			GWhereBuilder whereBuilder;
			
			whereBuilder = VytvorWhere<GReaderFilterGincoat>("gincoat", filters);
			
			//
			// Main reader
			//
			return FillDto<GReaderGincoatDto>(
										"SELECT gincoat.oa_token_typ, gincoat.oa_token_typ_txt \r\n" +
                 "                 FROM vas.gincoat gincoat \r\n" +
                 "                 WHERE ", whereBuilder);
			// END GENERATED
		}	
	}
}
