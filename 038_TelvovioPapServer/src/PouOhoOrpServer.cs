using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
	public class PouOhoOrpServer : GPapServer, ELDENIAServerGenerator482, IPouOhoOrpServer
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		List<PouOhoOrpDto> IPouOhoOrpServer.GetData(GFilter<FilterPouOhoOrp>[] filters)
		{
			return this.GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public List<PouOhoOrpDto> GetData(GFilter<FilterPouOhoOrp>[] filters, bool newTransaction = false)
		{
			List<PouOhoOrpDto> result;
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

		/// <summary>
		/// Vrací data číselníků POU, OHO a ORP
		/// </summary>
		public List<PouOhoOrpDto> Trans_GetData(params GFilter<FilterPouOhoOrp>[] filters)
		{
			string a_tabulka = "";
			string agenda = this.VratAgendu();
			List<PouOhoOrpDto> result = new List<PouOhoOrpDto>();
			if (agenda == "vfp")
			{
				GWhereBuilder whereBuilder = this.VytvorWhere(filters, ref a_tabulka);
				if (a_tabulka == null || !Regex.IsMatch(a_tabulka, "^[A-Za-z0-9_]+$"))
				{
					return result;
				}
				string column = "pou_dt";
				if (a_tabulka == "vfpsoho")
				{
					column = "oho_dt";
				}
				else if (a_tabulka == "vfpsorp")
				{
					column = "orp_dt";
				}
				string sql = " SELECT tabulka." + column + " as xxx_dt,\r\n                                         tabulka.nazev,\r\n                                         tabulka.zkratka,\r\n                                         tabulka.poznamka\r\n                                    FROM vas." + a_tabulka + " tabulka ";
				whereBuilder.Add("tabulka." + column + " is not null ");
				result = base.FillDto<PouOhoOrpDto>(sql, whereBuilder, "Order by tabulka." + column);
			}
			return result;
		}

		private GWhereBuilder VytvorWhere(GFilter<FilterPouOhoOrp>[] filters, ref string a_tabulka)
		{
			GWhereBuilder gwhereBuilder = new GWhereBuilder(new GWhere[0]);
			foreach (GFilter<FilterPouOhoOrp> gfilter in filters)
			{
				GWhere gwhere = new GWhere(gfilter);
				if (gfilter.FilterId == FilterPouOhoOrp.tabulka)
				{
					a_tabulka = ((GString)gfilter.Value).ToString();
					gwhere.Enabled = false;
				}
				else
				{
					gwhere.Column = "tabulka." + gfilter.FilterId.ToString();
				}
				gwhereBuilder.Add(gwhere);
			}
			return gwhereBuilder;
		}
	}
}
