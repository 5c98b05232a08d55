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
	public class GReaderAdeEkoctel : GAppLogic, IGReaderAdeEkoctel, ELDENIAServerGenerator482
	{
		public List<GEkoctelDto> Trans_GetData(params GFilter<FilterGAdeEkoctel>[] filters)
		{
			GSelectBuilder gSelectBuilder = new GSelectBuilder<GEkoctelDto>().Add("ekoctel.typ_elem", null, null, false, null).Add("ekoctel.typ_elem_txt", null, null, false, null).Add("ekoctel.k_v", null, null, false, null).Add("ekoctel.k_s", null, null, false, null)
				.From("vas.ekoctel ekoctel")
				.OrderBy("ekoctel.typ_elem_txt");
			List<GEkoctelDto> source = FillDtoCached<GEkoctelDto>("ekoctel", gSelectBuilder.ToString());
			return ApplyClientFilter(source, filters);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.7.0.0")]
		List<GEkoctelDto> IGReaderAdeEkoctel.GetData(GFilter<FilterGAdeEkoctel>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.7.0.0")]
		public List<GEkoctelDto> GetData(GFilter<FilterGAdeEkoctel>[] filters, bool newTransaction = false)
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
