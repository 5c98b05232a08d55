/*
 * Loads the vas.evschod code list, with its text, k_v and k_s columns, into a typed table sorted
 * by hodnoceni. VytvorWhere maps each caller filter to a condition on an evschod column.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  public partial class GEvschod:GAppLogic,IGEvschod  {

    public GEvschodDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEvschod>[] filters) {
      if(filters == null)
        throw new GArgumentNullException(23400359);
      GEvschodDataSet.SeznamDataTable table = new GEvschodDataSet.SeznamDataTable();

      GWhereBuilder where = VytvorWhere(filters);

      FillDataTable(table,"SELECT evschod.hodnoceni, evschod.hodnoceni_txt, evschod.k_v, evschod.k_s"+
                          " FROM vas.evschod evschod WHERE ",where," ORDER BY evschod.hodnoceni");

      return table;
    }

    private GWhereBuilder VytvorWhere(GFilter<FilterEvschod>[] filters) {
      var builder = new GWhereBuilder();
      foreach(GFilter<FilterEvschod> filter in filters) {
        var where = new GWhere(filter);
        switch(filter.FilterId) {
          default:
            where.Column = "evschod."+filter.FilterId.ToString();
            builder.Add(where);
            break;
        }
      }
      return builder;
    }
  }
}
