/*
 * Reads rows of vas.ginsusr into a typed table sorted by nazev: GetData turns the filters into
 * conditions through VytvorFiltry and hands the SELECT, the WHERE keyword, those conditions and
 * the ORDER BY to FillDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
//using Database.Column; // namespace declared by no part
using Telvovio.General.GeneratedBy;


namespace Telvovio.ControlsLogic.Server
{		
    public class GGinsusr : GAppLogic, IGGinsusr, ELDENIAServerGenerator482
    {
		
		public GGinsusrDataSet.SeznamDataTable GetData(params GFilter<FilterGinsusr>[] filters) 
		{
			// A null array is rejected with a numbered exception, while an empty one passes and
			// gives a builder with no conditions.
			if( filters == null )
				throw new GArgumentNullException(23400342);
			var dataTable = new GGinsusrDataSet.SeznamDataTable();
			var sqlWhere = VytvorFiltry(filters);
			string sql =
@"SELECT
	 ginsusr.ixs_usr
	, ginsusr.lic
	, ginsusr.aktivita
	, ginsusr.arw
	, ginsusr.poznamka
	, ginsusr.dat_od
	, ginsusr.dat_do
	, ginsusr.dat_zmena
	, ginsusr.zmenu_prov
	, ginsusr.zkratka
	, ginsusr.nazev
	, ginsusr.ktg_usr
	, ginsusr.dat_mpd
	, ginsusr.typ_usr
	, ginsusr.ixs_lpc
	, ginsusr.ico
FROM vas.ginsusr ginsusr ";
			FillDataTable(dataTable, sql + @"WHERE ", sqlWhere, " ORDER BY nazev");
			return dataTable;
		}
		private GWhereBuilder VytvorFiltry(GFilter<FilterGinsusr>[] filters) 
		{
			var sqlWhere = new GWhereBuilder();
			foreach( var filter in filters )
			{
				// The column is the alias plus the filter id's text, so an id reading zkratka
				// targets ginsusr.zkratka.
				var where = new GWhere(filter);
				where.Column = "ginsusr." + filter.FilterId;
				sqlWhere.Add(where);
			}
			return sqlWhere;
		}
	}
}
