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
	public class GReaderAdeUctdrozOrj : GAppLogic, IGReaderAdeUctdrozOrj, ELDENIAServerGenerator482
	{
		public List<GUctdrozOrjDto> Trans_GetData(params GFilter<FilterGAdeUctdrozOrj>[] filters)
		{
			List<GFilter<FilterGAdeUctdrozOrj>> list = new List<GFilter<FilterGAdeUctdrozOrj>>();
			foreach (GFilter<FilterGAdeUctdrozOrj> gFilter in filters)
			{
				if (gFilter.FilterId != FilterGAdeUctdrozOrj.notEmptyTe0)
				{
					list.Add(gFilter);
				}
			}
			GWhereBuilder gWhereBuilder = VytvorWhere("uctdroz", list.ToArray());
			if (filters.Contains(FilterGAdeUctdrozOrj.notEmptyTe0))
			{
				gWhereBuilder.AddNotBlank("uctdroz.te0 <> ?", false, new GString(" "));
			}
			GSelectBuilder select_cmd = new GSelectBuilder<GUctdrozOrjDto>().Distinct().Add("uctdroz.te0", null, null, false, null).Add("uctdroz.nazev", null, null, false, null).Add("uctdroz.uroven_kon", null, null, false, null)
				.From("vas.uctdroz uctdroz")
				.Where(gWhereBuilder)
				.OrderBy("uctdroz.nazev");
			return FillDto<GUctdrozOrjDto>(select_cmd).ToList();
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.10.0.0")]
		List<GUctdrozOrjDto> IGReaderAdeUctdrozOrj.GetData(GFilter<FilterGAdeUctdrozOrj>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.10.0.0")]
		public List<GUctdrozOrjDto> GetData(GFilter<FilterGAdeUctdrozOrj>[] filters, bool newTransaction = false)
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
