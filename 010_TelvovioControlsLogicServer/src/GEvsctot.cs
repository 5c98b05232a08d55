/*
 * Returns the vas.evsctot code list as a typed table ordered by typ_otazky, after VytvorWhere has
 * turned the caller's filters into column conditions.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  public partial class GEvsctot:GAppLogic,IGEvsctot  {

    public GEvsctotDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEvsctot>[] filters) {
      // Only a null array is refused; the params array itself may be empty.
      if(filters == null)
        throw new GArgumentNullException(23400356);
      GEvsctotDataSet.SeznamDataTable table = new GEvsctotDataSet.SeznamDataTable();

      GWhereBuilder where = VytvorWhere(filters);

      FillDataTable(table,"SELECT evsctot.typ_otazky, evsctot.typ_otazky_txt, evsctot.k_v, evsctot.k_s"+
                          " FROM vas.evsctot evsctot WHERE ",where," ORDER BY evsctot.typ_otazky");

      return table;
    }

    private GWhereBuilder VytvorWhere(GFilter<FilterEvsctot>[] filters) {
      var builder = new GWhereBuilder();
      foreach(GFilter<FilterEvsctot> filter in filters) {
        var where = new GWhere(filter);
        switch(filter.FilterId) {
          default:
            where.Column = "evsctot."+filter.FilterId.ToString();
            builder.Add(where);
            break;
        }
      }
      return builder;
    }
  }
}
