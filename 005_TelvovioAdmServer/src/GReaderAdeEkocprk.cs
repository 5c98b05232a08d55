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
	public class GReaderAdeEkocprk : GAppLogic, IGReaderAdeEkocprk, ELDENIAServerGenerator482
	{
		public List<GEkocprkDto> Trans_GetData(params GFilter<FilterGAdeEkocprk>[] filters)
		{
			GSelectBuilder gSelectBuilder = new GSelectBuilder<GEkocprkDto>().Add("ekocprk.priz_kom", null, null, false, null).Add("ekocprk.priz_kom_txt", null, null, false, null).Add("ekocprk.k_v", null, null, false, null).Add("ekocprk.k_s", null, null, false, null)
				.From("vas.ekocprk ekocprk")
				.OrderBy("ekocprk.priz_kom_txt");
			List<GEkocprkDto> source = FillDtoCached<GEkocprkDto>("ekocprk", gSelectBuilder.ToString());
			return ApplyClientFilter(source, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
		List<GEkocprkDto> IGReaderAdeEkocprk.GetData(GFilter<FilterGAdeEkocprk>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
		public List<GEkocprkDto> GetData(GFilter<FilterGAdeEkocprk>[] filters, bool newTransaction = false)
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
