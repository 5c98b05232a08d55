/*
 * Fetches the vas.evscvyp code list into a typed table sorted by vyber_otz. Trans_GetData builds
 * the condition with VytvorWhere before FillDataTable runs the query.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  public partial class GEvscvyp:GAppLogic,IGEvscvyp  {

    public GEvscvypDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEvscvyp>[] filters) {
      if(filters == null)
        throw new GArgumentNullException(23400357);
      GEvscvypDataSet.SeznamDataTable table = new GEvscvypDataSet.SeznamDataTable();

      GWhereBuilder where = VytvorWhere(filters);

      // The query text ends in WHERE, and the built conditions are passed to FillDataTable as a
      // separate argument between that text and the ORDER BY suffix.
      FillDataTable(table,"SELECT evscvyp.vyber_otz, evscvyp.vyber_otz_txt, evscvyp.k_v, evscvyp.k_s"+
                          " FROM vas.evscvyp evscvyp WHERE ",where," ORDER BY evscvyp.vyber_otz");

      return table;
    }

    private GWhereBuilder VytvorWhere(GFilter<FilterEvscvyp>[] filters) {
      var builder = new GWhereBuilder();
      foreach(GFilter<FilterEvscvyp> filter in filters) {
        var where = new GWhere(filter);
        switch(filter.FilterId) {
          default:
            where.Column = "evscvyp."+filter.FilterId.ToString();
            builder.Add(where);
            break;
        }
      }
      return builder;
    }
  }
}
