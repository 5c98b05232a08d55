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
	public class GReaderAdeEkoctyo : GAppLogic, IGReaderAdeEkoctyo, ELDENIAServerGenerator482
	{
		public List<GEkoctyoDto> Trans_GetData(params GFilter<FilterGAdeEkoctyo>[] filters)
		{
			GSelectBuilder gSelectBuilder = new GSelectBuilder<GEkoctyoDto>().Add("ekoctyo.typ_ose", null, null, false, null).Add("ekoctyo.typ_ose_txt", null, null, false, null).Add("ekoctyo.k_v", null, null, false, null).Add("ekoctyo.k_s", null, null, false, null).Add("ekoctyo.aktivita", null, null, false, null)
				.From("vas.ekoctyo ekoctyo")
				.OrderBy("ekoctyo.typ_ose_txt");
			List<GEkoctyoDto> source = FillDtoCached<GEkoctyoDto>("ekoctyo", gSelectBuilder.ToString());
			return ApplyClientFilter(source, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.7.0.0")]
		List<GEkoctyoDto> IGReaderAdeEkoctyo.GetData(GFilter<FilterGAdeEkoctyo>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.7.0.0")]
		public List<GEkoctyoDto> GetData(GFilter<FilterGAdeEkoctyo>[] filters, bool newTransaction = false)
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
