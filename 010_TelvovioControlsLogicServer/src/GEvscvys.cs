/*
 * Loads the vas.evscvys code list into a typed table ordered by vysledek, filtered by conditions
 * that VytvorWhere builds, one per filter.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  public partial class GEvscvys:GAppLogic,IGEvscvys  {

    public GEvscvysDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEvscvys>[] filters) {
      if(filters == null)
        throw new GArgumentNullException(23400358);
      // Each call creates and returns its own new table.
      GEvscvysDataSet.SeznamDataTable table = new GEvscvysDataSet.SeznamDataTable();

      GWhereBuilder where = VytvorWhere(filters);

      FillDataTable(table,"SELECT evscvys.vysledek, evscvys.vysledek_txt, evscvys.k_v, evscvys.k_s"+
                          " FROM vas.evscvys evscvys WHERE ",where," ORDER BY evscvys.vysledek");

      return table;
    }

    private GWhereBuilder VytvorWhere(GFilter<FilterEvscvys>[] filters) {
      var builder = new GWhereBuilder();
      foreach(GFilter<FilterEvscvys> filter in filters) {
        var where = new GWhere(filter);
        switch(filter.FilterId) {
          default:
            where.Column = "evscvys."+filter.FilterId.ToString();
            builder.Add(where);
            break;
        }
      }
      return builder;
    }
  }
}
