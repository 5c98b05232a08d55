using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
	public class GWflszpv : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGWflszpv
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GWflszpvDataSet.SeznamDataTable IGWflszpv.GetData(GFilter<FilterWflszpv>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GWflszpvDataSet.SeznamDataTable GetData(GFilter<FilterWflszpv>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			}
		}

		public GWflszpvDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflszpv>[] filters)
		{
			if (filters == null)
				throw new GArgumentNullException(23300016);
			GWflszpvDataSet.SeznamDataTable table = new GWflszpvDataSet.SeznamDataTable();

			bool fromWflvszv;
			GWhereBuilder filtry = VytvorFiltry(filters, out fromWflvszv);

			string select1 =
				@"SELECT wflszpv.ixs_zpv, wflszpv.nazev, wflszpv.popis, wflszpv.ktg_zve, wflszpv.zpusob_dor, wflszpv.termin_zve, wflszpv.ixs_esu, wflszpv.priz_edit, wflszpv.priz_aut_zve, wflszpv.aktivita, wflszpv.dat_zmena, wflszpv.zmenu_prov, wflszpv.max_pocet_soub, wflszpv.max_velikost_soub, wflszpv.xml_namespace, wflszpv.id_rejstriku ";

			string from = "FROM vas.wflszpv wflszpv " + ((fromWflvszv) ? ", vas.wflvszv wflvszv " : "");

			FillDataTable(
				(DataTable)table, select1 + from + "WHERE ", filtry);

			return table;
		}

		private GWhereBuilder VytvorFiltry(GFilter<FilterWflszpv>[] filters, out bool fromWflvszv)
		{
			GWhereBuilder retVal = new GWhereBuilder(Array.Empty<GWhere>());
			fromWflvszv = false;
			GWhere operaceWhere = null;
			GWhere typAgWhere = null;

			foreach (GFilter<FilterWflszpv> filter in filters)
			{
				GWhere whereDto = new GWhere(filter);

				switch (filter.FilterId)
				{
					case FilterWflszpv.Operace:
						whereDto.Column = "wflvszv.operace";
						operaceWhere = whereDto;
						break;
					case FilterWflszpv.TypAg:
						whereDto.Column = "wflvszv.typ_ag";
						typAgWhere = whereDto;
						break;
					default:
						whereDto.Column = "wflszpv." + filter.FilterId.ToString();
						break;
				}

				retVal.Add(whereDto);
			}

			// pro hodnoty Operace a TypAg neni mozne v tabulke WFLSZPV provest
			// primou vazbu. je nutne incializovat tabulku WFLVSZV k tabulce WFLSZPV
			// pomoci WFLSZPV.IXS_ZPV = WFLVSZV.IXS_ZPV
			if ((operaceWhere != null) && (typAgWhere != null))
			{
				fromWflvszv = true;
				retVal.Add(new GWhere("wflszpv.ixs_zpv = wflvszv.ixs_zpv"));
			}
			else
			{
				fromWflvszv = false;

				if (operaceWhere != null)
					operaceWhere.Enabled = false;

				if (typAgWhere != null)
					typAgWhere.Enabled = false;
			}

			return retVal;
		}

	}
}
