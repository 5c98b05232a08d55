using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Adm.Server
{
	public class GReaderAdeEkoKniha : GAppLogic, IGReaderAdeEkoKniha, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Metody

		/// <summary>
		/// Metoda vrací seznam spisových dnů reprezentovaných objektem <see cref="GEkoKnihaDto"/>.
		/// </summary>
		public List<GEkoKnihaDto> Trans_GetData(params GFilter<GFilterReaderAdeEkoKniha>[] filters)
		{
			List<GEkoKnihaTableInfoDto> tables = new List<GEkoKnihaTableInfoDto>
			{
				new GEkoKnihaTableInfoDto("bucsden", "ABD", "EKO"),
				new GEkoKnihaTableInfoDto("kdfsden", "ADD", "BPL"),
				new GEkoKnihaTableInfoDto("kofsden", "AOD", "BPL"),
				new GEkoKnihaTableInfoDto("pousden", "AUD", "BPL"),
				new GEkoKnihaTableInfoDto("presden", "ARD", "BPL"),
				new GEkoKnihaTableInfoDto("smlsden", "ASD", "SML"),
				new GEkoKnihaTableInfoDto("poksden", "APD", "HPL"),
				new GEkoKnihaTableInfoDto("rcnsden", "ATF", "PSC"),
				new GEkoKnihaTableInfoDto("pscsden", "ATD", "PSC")
			};


			if (filters.Contains(GFilterReaderAdeEkoKniha.GINID_REQUIRED_CONTEXT_DATA))
			{
				GString ginId = (GString)filters.Find(GFilterReaderAdeEkoKniha.GINID_REQUIRED_CONTEXT_DATA).Value;
				string agenda = ginId.BaseValue.Substring(4, 3);


				int index = tables.FindIndex(
					delegate(GEkoKnihaTableInfoDto item) { return item.ix == agenda; });
				if (index != -1)
				{
					tables = new List<GEkoKnihaTableInfoDto> { tables[index] };
				}
				else
				{
					throw new GNonFatalException(33000761, 33000227);
				}
			}

			var config = ServerContext.GetConfiguration();
			List<GEkoKnihaDto> result = new List<GEkoKnihaDto>();
			foreach (var table in tables)
			{
				if (config.GetSubmodelSubversion((string)table.submodel) != -1)
				{
					result.AddRange(this.FillDto<GEkoKnihaDto>(
							new GSelectBuilder()
								.Add("ixp_den")
								.Add("rok")
								.Add("ico")
								.Add("nazev")
								.Add("ucs")
								.Add("aktivita")
							.Add("akt_subrady_txt", "stav_txt")
							.Add("'" + table.tablename.BaseValue.Substring(0, 3).ToUpper() + "'", "agenda")
							.From(string.Format("vas.{0} {1}", table.tablename, table.tablename))
							.LeftJoin("vas.ekocakr ekocakr", string.Format("{0}.aktivita = ekocakr.akt_subrady", table.tablename))
							.Where(this.CreateFilters(filters, (string)table.tablename))).ToList());
				}
			}
			return result;
		}

		/// <summary>
		/// Metoda vykonávající replace a další akce na obdrženém filtru u <see cref="GFilterReaderAdeEkoKniha"/>.
		/// </summary>
		private GWhereBuilder CreateFilters(GFilter<GFilterReaderAdeEkoKniha>[] filters, string table)
		{
			GWhereBuilder builder = new GWhereBuilder();
			foreach (GFilter<GFilterReaderAdeEkoKniha> filter in filters)
			{
				switch (filter.FilterId)
				{
					case GFilterReaderAdeEkoKniha.GINID_REQUIRED_CONTEXT_DATA:
					case GFilterReaderAdeEkoKniha.rok:
					case GFilterReaderAdeEkoKniha.ODDO:
					case GFilterReaderAdeEkoKniha.CISLO_GENERALIZOVANE:
					case GFilterReaderAdeEkoKniha.ROK_OD:
						builder.Add(new GWhere(table + "." + filter.FilterId, OperatorEnum.Equals, filter.Value));
						break;

					case GFilterReaderAdeEkoKniha.GpcIcoOrSharedIco:
						if (filter.Value as GBoolean == true)
						{
							builder.Add(GWhere.In(table + ".ico", new GString("00000000"), new GString(this.GpcIco)));
						}
						break;

					case GFilterReaderAdeEkoKniha.IcoOrSharedIco:
						GString txt = filter.Value as GString;
						if (!ReferenceEquals(txt, null))
						{
							builder.Add(GWhere.In(table + ".ico", new GString("00000000"), new GString((string)txt)));
						}
						break;
				}
			}

			return builder;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		List<GEkoKnihaDto> IGReaderAdeEkoKniha.GetData(GFilter<GFilterReaderAdeEkoKniha>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GEkoKnihaDto> GetData(GFilter<GFilterReaderAdeEkoKniha>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw base.GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		#endregion Metody
	}
}
