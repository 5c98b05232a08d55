using Telvovio.Adm.Interface;
using Telvovio.Adm.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Adm.Server
{
	public class GReaderAdeEkocpov : GAppLogic, IGReaderAdeEkocpov, ELDENIAServerGenerator482
	{
		public List<GEkocpovDto> Trans_GetData(params GFilter<FilterGAdeEkocpov>[] filters)
		{
			GSelectBuilder gSelectBuilder = new GSelectBuilder<GEkocpovDto>().Add("ekocpov.priz_osv", null, null, false, null).Add("ekocpov.priz_osv_txt", null, null, false, null).Add("ekocpov.k_v", null, null, false, null).Add("ekocpov.k_s", null, null, false, null)
				.From("vas.ekocpov ekocpov")
				.OrderBy("ekocpov.priz_osv_txt");
			List<GEkocpovDto> source = FillDtoCached<GEkocpovDto>("ekocpov", gSelectBuilder.ToString());
			return ApplyClientFilter(source, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.7.0.0")]
		List<GEkocpovDto> IGReaderAdeEkocpov.GetData(GFilter<FilterGAdeEkocpov>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.7.0.0")]
		public List<GEkocpovDto> GetData(GFilter<FilterGAdeEkocpov>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
