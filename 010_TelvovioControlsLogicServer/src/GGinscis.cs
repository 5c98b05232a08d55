using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
//using Database.Column; // namespace declared by no part
using Telvovio.General.GeneratedBy;


namespace Telvovio.ControlsLogic.Server
{		
    public class GGinscis : GAppLogic, IGGinscis, ELDENIAServerGenerator482
    {
		
		public GGinscisDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinscis>[] filters) 
		{
			if( filters == null )
				throw new GArgumentNullException(23400334);
			var dataTable = new GGinscisDataSet.SeznamDataTable();
			string pouzeProAgendu;
			var sqlWhere = VytvorFiltry(filters, out pouzeProAgendu);
			string sql =
@"SELECT
	 ginscis.ixs_cis
	, ginscis.nazev
	, ginscis.zkratka
	, ginscis.aktivita
	, ginscis.dat_zmena
	, ginscis.zmenu_prov
	, ginscis.sloupec1
	, ginscis.sloupec2
	, ginscis.nazev1
	, ginscis.nazev2
	, ginscis.priz_velcis
FROM vas.ginscis ginscis";
			if (pouzeProAgendu != null)
			{
				var scisTableName = pouzeProAgendu + "scis";
				sql += String.Format(", vas.{0} {0}", scisTableName);
				sqlWhere.Add(String.Format("ginscis.ixs_cis = {0}.ixs_cis", scisTableName));
				sqlWhere.Add(String.Format("{0}.aktivita = 100", scisTableName));
			}
			FillDataTable(dataTable, sql + " WHERE ", sqlWhere, " ORDER BY nazev");
			return dataTable;
		}
		private GWhereBuilder VytvorFiltry(GFilter<FilterGinscis>[] filters, out string pouzeProAgendu) 
		{
			var sqlWhere = new GWhereBuilder();
			pouzeProAgendu = null;
			foreach( var filter in filters )
			{
				var where = new GWhere(filter);
				var filterId = (FilterGinscis) filter.FilterId;
				if (filterId == FilterGinscis.PouzeProAgendu)
				{
					if (!where.IsEmpty && !((GString)where.FirstOperatorValue.Value).IsNullOrEmpty)
					{
						pouzeProAgendu = ((GString)where.FirstOperatorValue.Value).Value;
						pouzeProAgendu = pouzeProAgendu.ToLower();
						if (!System.Text.RegularExpressions.Regex.IsMatch(pouzeProAgendu, "^[a-z0-9_]+$"))
							throw new ArgumentException("Neplatný identifikátor agendy.", "filters");
					}
					where.Enabled = false;
				}
				else
				{
					where.Column = "ginscis." + filter.FilterId;
				}
				if (where.Enabled)
				{
					sqlWhere.Add(where);
				}
			}
			return sqlWhere;
		}

		#region IGGinscis Members
		/// <summary>
		/// Načtení nazdobených dat.
		/// </summary>
		/// <param name="filters">Nastavení filtrů.</param>
		/// <returns>Výsledek v podobě DataTable</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GGinscisDataSet.SeznamDataTable IGGinscis.GetData(GFilter<FilterGinscis>[] filters) 
		{
			return GetData(filters, true);
		}
		/// <summary>
		/// Načtení nazdobených dat.
		/// </summary>
		/// <param name="filters">Nastavení filtrů.</param>
		/// <param name="newTransaction">Jestli inicializovat novou transakci.</param>
		/// <returns>Výsledek v podobě DataTable</returns>
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GGinscisDataSet.SeznamDataTable GetData(GFilter<FilterGinscis>[] filters, bool newTransaction = false) 
		{
			try
			{
				if( newTransaction ) 
					ReinitServerContext();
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
				if( newTransaction ) 
					CondDbDisconnect();
			}
		}
		#endregion
	}
}
