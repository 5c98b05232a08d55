/*
 * Lists vas.ginszmp rows sorted by nazev_ref, filtered in SQL by conditions from VytvorWhere.
 * VytvorWhere also reports through _join whether a condition refers to vas.ginsfun. Trans_GetData
 * then adds that table to the FROM clause, since the condition would fail without it.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Server
{
  public partial class GGinszmp : GAppLogic, IGGinszmp
  {
    public GGinszmpDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinszmp>[] filters)
    {
      if (filters == null) 
        throw new GArgumentNullException(23400275);

      GGinszmpDataSet.SeznamDataTable table = new GGinszmpDataSet.SeznamDataTable();
      bool _join;
      GWhereBuilder where = VytvorWhere(filters, out _join);

      // DISTINCT matters once ginsfun is joined. A ginszmp row with several matching active
      // ginsfun rows would otherwise come back once per match.
      string selectCommandText =
          "SELECT DISTINCT ginszmp.ixs_zmp, ginszmp.ixs_ref, ginszmp.ixs_fun, ginszmp.ixs_su," 
          + " ginszmp.nazev_ref, ginszmp.nazev_fun, ginszmp.nazev_su,ginszmp.aktivita, ginszmp.nazev_rf"          
          + " FROM vas.ginszmp ginszmp " + (_join ? ", vas.ginsfun ginsfun " : "");

      FillDataTable(table, selectCommandText +"WHERE ", 
         where, " ORDER BY ginszmp.nazev_ref");

      return table;
    }

    private GWhereBuilder VytvorWhere(GFilter<FilterGinszmp>[] filters, out bool _join)
    {
      _join = false;

      GWhereBuilder where = new GWhereBuilder(new GWhere[] { });
      foreach (GFilter<FilterGinszmp> filter in filters)
      {
      GWhere whereItem = new GWhere(filter);

        switch (filter.FilterId)
        {
          case FilterGinszmp.ZobrazPouzeAktualizovatelneMA:
          // Only a single value equal to 100 switches to the join. The item is then disabled and
          // the join condition takes its place. Any other value filters ginszmp's own column as
          // usual.
          if (!whereItem.IsEmpty && whereItem.WhereValues.Length == 1 && (whereItem.FirstOperatorValue.Value as GInt16) == 100)
          {
            _join = true;
            where.Add("ginszmp.ixs_zmp = ginsfun.ixs_zmp AND ginsfun.aktivita = 100");
            whereItem.Enabled = false;
          }
          else
          {
            whereItem.Column = "ginszmp." + filter.FilterId.ToString();
          }
        break;

            default:
            whereItem.Column = "ginszmp." + filter.FilterId.ToString();
            break;
        }

        where.Add(whereItem);
        
      }

      return where;
    }
  }
}
