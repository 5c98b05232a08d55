using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
	public class OrderKindServer : GAppLogic, IOrderKindServer, ELDENIAServerGenerator482
	{
		public List<OrderKindDto> Trans_GetData(params GFilter<FilterMzacdru>[] filters)
		{
			GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere[0]);
			foreach (GFilter<FilterMzacdru> gfilter in filters)
			{
				GWhere gwhere = new GWhere(gfilter);
				gwhere.Column = "mzacdru." + gfilter.FilterId.ToString();
				whereBuilder.Add(gwhere);
			}
			if (filters.Length == 0)
			{
				GInt16 systemEz = GInt16.Parse(new GPapCommon().NactiParam("mza_def_systez"));
				whereBuilder.Add("mzacdru.syst_ez = " + ((systemEz != null) ? systemEz.ToString() : null));
			}
			return base.FillDto<OrderKindDto>("SELECT mzacdru.druh_zak,mzacdru.druh_zak_txt,mzacdru.k_xml,mzacdru.popis FROM vas.mzacdru mzacdru", whereBuilder, " ORDER BY mzacdru.druh_zak_txt");
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<OrderKindDto> IOrderKindServer.GetData(GFilter<FilterMzacdru>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<OrderKindDto> GetData(GFilter<FilterMzacdru>[] filters, bool newTransaction = false)
		{
			List<OrderKindDto> result;
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				result = this.Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
			return result;
		}
	}
}
