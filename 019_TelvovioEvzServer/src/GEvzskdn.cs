using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Evz.Server
{
	public class GEvzskdn : GAppLogic, IGEvzskdn, Telvovio.General.ApplicationInterface.IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		public List<GEvzskdnDto> Trans_GetData(params GFilter<FilterEvzskdn>[] filters)
		{
			GDate dat_pri = new GDate();
			GString ixs_pri = new GString();
			GString ixp = new GString();
			GWhereBuilder gWhereBuilder = VytvorWhere(filters, out dat_pri, out ixs_pri, out ixp);
			if (dat_pri != null && !dat_pri.IsNull)
			{
				gWhereBuilder.Add("skdn.dat_od", OperatorEnum.EqualsOrLessThan, dat_pri);
				gWhereBuilder.Add("skdn.dat_do", OperatorEnum.GreaterThanOrEquals, dat_pri);
			}
			gWhereBuilder.Add("aktivita = 100");
			if (ixs_pri != null && !ixs_pri.IsNull && ixp != null && !ixp.IsNull)
			{
				gWhereBuilder.Add("skdn.ixs_kdn in (select vkdn.ixs_kdn from vas.evzvkdn vkdn where vkdn.ixs_pri = '" + EscapeSql(ixs_pri) + "' and vkdn.ixp = '" + EscapeSql(ixp) + "')");
			}
			string sQLSelectForDto;
			sQLSelectForDto = "SELECT\r\n                 skdn.ixs_kdn\r\n                ,skdn.nazev\r\n                ,skdn.zkratka\r\n                ,skdn.poznamka\r\n                ,skdn.dat_od\r\n                ,skdn.dat_do\r\n                 FROM vas.evzskdn skdn";
			return FillDto<GEvzskdnDto>(sQLSelectForDto, gWhereBuilder, "ORDER BY nazev");
		}

		private static string EscapeSql(GString value)
		{
			string text = (object)value == null ? null : value.ToString();
			return text == null ? string.Empty : text.Replace("'", "''");
		}

		private GWhereBuilder VytvorWhere(GFilter<FilterEvzskdn>[] filters, out GDate dat_pri, out GString ixs_pri, out GString ixp)
		{
			dat_pri = new GDate();
			ixs_pri = new GString();
			ixp = new GString();
			GWhereBuilder gWhereBuilder = new GWhereBuilder();
			foreach (GFilter<FilterEvzskdn> gFilter in filters)
			{
				GWhere gWhere = new GWhere(gFilter);
				switch (gFilter.FilterId)
				{
				case FilterEvzskdn.DAT_PRI:
					dat_pri = GDate.Parse(gFilter.Value.ToString());
					gWhere.Enabled = false;
					break;
				case FilterEvzskdn.IXS_PRI:
					ixs_pri = GString.Parse(gFilter.Value.ToString());
					gWhere.Enabled = false;
					break;
				case FilterEvzskdn.IXP:
					ixp = GString.Parse(gFilter.Value.ToString());
					gWhere.Enabled = false;
					break;
				default:
					gWhere.Column = gFilter.FilterId.ToString();
					break;
				}
				gWhereBuilder.Add(gWhere);
			}
			return gWhereBuilder;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.7.0.0")]
		List<GEvzskdnDto> IGEvzskdn.GetData(params GFilter<FilterEvzskdn>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.7.0.0")]
		public List<GEvzskdnDto> GetData(GFilter<FilterEvzskdn>[] filters, bool newTransaction = false)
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
			catch (global::System.Exception e)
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
