/*
 * Loads wflsulz rows without a cache, using a WHERE that VytvorWhere builds from the client's
 * filters. When GGinspod.IfStrediskoSpisovychUzluSamostatne returns true, an extra condition keeps
 * rows with priz_vycet 0. It also keeps rows with priz_vycet 1 that vas.wflvuls links to the
 * returned ixsTre with aktivita 100. The rows are then copied into a new table in nazev order.
 */
using System.Data.SqlClient;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.ControlsLogic.Server
{
	public partial class GWflsulz: GAppLogic, IGWflsulz
	{
		public GWflsulzDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflsulz>[] filters)
		{
			if (filters == null)
				throw new GArgumentNullException(24400018);
			GWflsulzDataSet.SeznamDataTable data = new GWflsulzDataSet.SeznamDataTable();
			GWhereBuilder where = VytvorWhere<FilterWflsulz>("wflsulz", filters);
			GString ixsTre;
			// The ? placeholder takes ixsTre, which the call sets through its out parameter.
			if (Telvovio.Gin.Server.GGinspod.IfStrediskoSpisovychUzluSamostatne(Configuration, SessionInfo, out ixsTre))
			    where.Add(" (  (wflsulz.priz_vycet = 0)  or  (wflsulz.priz_vycet = 1 and wflsulz.ixs_ulz in (select ixs_ulz from vas.wflvuls where ixs_tre = ? and aktivita = 100))  ) ", ixsTre);
         
			FillDataTable(data, "SELECT wflsulz.ixs_ulz, wflsulz.nazev, wflsulz.poznamka, wflsulz.aktivita, wflsulz.priz_pub, wflsulz.priz_ud " +
											"FROM vas.wflsulz wflsulz " +
											"WHERE ", where);
      // Sorting DefaultView does not move the underlying rows. The rows are therefore imported in
      // view order into newData, and AcceptChanges leaves every imported row in the Unchanged
      // state.
      data.DefaultView.Sort = data.nazevColumn.ColumnName;
		  var newData = new GWflsulzDataSet.SeznamDataTable();
		  foreach (System.Data.DataRowView row in data.DefaultView)
		  {
		    newData.ImportRow(row.Row);
		  }

		  newData.AcceptChanges();
		  return newData;
		}
	}
}
