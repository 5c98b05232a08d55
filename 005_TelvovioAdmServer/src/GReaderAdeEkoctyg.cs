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
	public class GReaderAdeEkoctyg : GAppLogic, IGReaderAdeEkoctyg, ELDENIAServerGenerator482
	{
		public List<GEkoctygDto> Trans_GetData(params GFilter<FilterGAdeEkoctyg>[] filters)
		{
			GSelectBuilder gSelectBuilder = new GSelectBuilder<GEkoctygDto>().Add("ekoctyg.typ_ose", null, null, false, null).Add("ekoctyg.typ_ose_txt", null, null, false, null).Add("ekoctyg.k_v", null, null, false, null).Add("ekoctyg.k_s", null, null, false, null).Add("ekoctyg.aktivita", null, null, false, null)
				.From("vas.ekoctyg ekoctyg")
				.OrderBy("ekoctyg.typ_ose_txt");
			List<GEkoctygDto> source = FillDtoCached<GEkoctygDto>("ekoctyg", gSelectBuilder.ToString());
			return ApplyClientFilter(source, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.7.0.0")]
		List<GEkoctygDto> IGReaderAdeEkoctyg.GetData(GFilter<FilterGAdeEkoctyg>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.7.0.0")]
		public List<GEkoctygDto> GetData(GFilter<FilterGAdeEkoctyg>[] filters, bool newTransaction = false)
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
