/*
 * Loads vas.ginshvl rows filtered in SQL and sorted by hovla_txt. A null filter array is rejected,
 * and VytvorWhere turns the filters into the WHERE clause under the "ginshvl" prefix.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Server
{
  public partial class GGinshvl : GAppLogic, IGGinshvl
  {
    public GGinshvlDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinshvl>[] filters)
    {
      if (filters == null) 
        throw new GArgumentNullException(23400278);

      GGinshvlDataSet.SeznamDataTable table = new GGinshvlDataSet.SeznamDataTable();
      GWhereBuilder where = this.VytvorWhere("ginshvl", filters);

      string columns = "ginshvl.hovla_txt, ";
      // When TestMinDbVersion passes for these version numbers, hovla_txt2 is read but aliased to
      // hovla_txt. The table column and the ORDER BY therefore keep one name either way.
      if (ServerContext.TestMinDbVersion(376, 6, 35, 378, 3, 17))
        columns = "ginshvl.hovla_txt2 as hovla_txt, ";

      FillDataTable(table,
        "SELECT ginshvl.ixs_vla, ginshvl.hovla, " + columns + "ginshvl.aktivita "
        + "FROM vas.ginshvl ginshvl"
        + " WHERE ", 
         where, " ORDER BY hovla_txt");

      return table;
    }

  }
}
