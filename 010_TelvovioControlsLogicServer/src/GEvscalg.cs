/*
 * Reads the vas.evscalg code list into a typed table. Trans_GetData rejects a null filter array,
 * and VytvorWhere turns every filter into a condition on an evscalg column. The rows come back
 * ordered by algoritmus.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  public partial class GEvscalg:GAppLogic,IGEvscalg  {

    public GEvscalgDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEvscalg>[] filters) {
      if(filters == null)
        throw new GArgumentNullException(23400355);
      GEvscalgDataSet.SeznamDataTable table = new GEvscalgDataSet.SeznamDataTable();

      GWhereBuilder where = VytvorWhere(filters);

      FillDataTable(table,"SELECT evscalg.algoritmus, evscalg.algoritmus_txt, evscalg.k_v, evscalg.k_s"+
                          " FROM vas.evscalg evscalg WHERE ",where," ORDER BY evscalg.algoritmus");

      return table;
    }

    private GWhereBuilder VytvorWhere(GFilter<FilterEvscalg>[] filters) {
      var builder = new GWhereBuilder();
      foreach(GFilter<FilterEvscalg> filter in filters) {
        var where = new GWhere(filter);
        switch(filter.FilterId) {
          default:
            where.Column = "evscalg."+filter.FilterId.ToString();
            builder.Add(where);
            break;
        }
      }
      return builder;
    }
  }
}
