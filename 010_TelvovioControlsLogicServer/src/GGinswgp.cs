/*
 * Reads rows of vas.ginswgp into a typed table ordered by nazev, with VytvorFiltry turning each
 * filter into a condition on the column of the same name.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
//using Database.Column; // namespace declared by no part
using Telvovio.General.GeneratedBy;


namespace Telvovio.ControlsLogic.Server
{		
    public class GGinswgp : GAppLogic, IGGinswgp, ELDENIAServerGenerator482
    {
		
		public GGinswgpDataSet.SeznamDataTable GetData(params GFilter<FilterGinswgp>[] filters) 
		{
			// A null filter array throws a numbered exception, while an empty one reaches
			// FillDataTable with no conditions.
			if( filters == null )
				throw new GArgumentNullException(23400343);
			var dataTable = new GGinswgpDataSet.SeznamDataTable();
			var sqlWhere = VytvorFiltry(filters);
			string sql =
@"SELECT
	 ginswgp.ixs_wgp
	, ginswgp.nazev
	, ginswgp.duvod_vzniku
	, ginswgp.poznamka
	, ginswgp.aktivita
	, ginswgp.dat_zmena
	, ginswgp.zmenu_prov
	, ginswgp.ixs_lpc
FROM vas.ginswgp ginswgp ";
			// The SELECT ends in a space so that appending WHERE keeps the table alias and the
			// keyword apart.
			FillDataTable(dataTable, sql + @"WHERE ", sqlWhere, " ORDER BY nazev");
			return dataTable;
		}
		private GWhereBuilder VytvorFiltry(GFilter<FilterGinswgp>[] filters) 
		{
			var sqlWhere = new GWhereBuilder();
			foreach( var filter in filters )
			{
				var where = new GWhere(filter);
				where.Column = "ginswgp." + filter.FilterId;
				sqlWhere.Add(where);
			}
			return sqlWhere;
		}
	}
}
