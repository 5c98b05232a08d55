/*
 * Lists vas.ginsorj rows sorted by cs_nazev. Both Trans_GetData overloads build a GWhereBuilder in
 * VytvorFiltry and run the same query through FillDataOrj. The second overload also limits ixs_orj
 * to values from vas.ginsfun rows that match a separate set of filters built by
 * GGinsfun.VytvorFiltry.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
  public partial class GGinsorj : GAppLogic, IGGinsorj
  {
    public GGinsorjDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinsorj>[] filters)
    {
      if (filters == null) 
        throw new GArgumentNullException(23400279);

      GGinsorjDataSet.SeznamDataTable table = new GGinsorjDataSet.SeznamDataTable();
      GWhereBuilder where = VytvorFiltry(filters);
      FillDataOrj(table, where);
      return table;
    }

    private void FillDataOrj(GGinsorjDataSet.SeznamDataTable resultTable, GWhereBuilder where)
    {
      FillDataTable(resultTable, "SELECT ginsorj.ixs_orj, ginsorj.lic, ginsorj.aktivita, ginsorj.poznamka, ginsorj.zkratka, ginsorj.nazev, ginsorj.cs_nazev, ginsorj.ixs_su FROM vas.ginsorj ginsorj WHERE ",
                    where, " ORDER BY ginsorj.cs_nazev");
    }

    public GGinsorjDataSet.SeznamDataTable Trans_GetData(GFilter<FilterGinsorj>[] filters, GFilter<FilterGinsfun>[] filtersFun)
    {
      if (filters == null) 
        throw new GArgumentNullException(21000018);

      GGinsorjDataSet.SeznamDataTable resDs = new GGinsorjDataSet.SeznamDataTable();
      GWhereBuilder where = VytvorFiltry(filters);

      string joinSql = "FROM vas.ginsfun ginsfun ";
      string joinWhere = "";
      // VytvorFiltry may extend joinSql through the ref parameter, so the subselect's FROM clause
      // is read only after the call.
      GWhereBuilder whereFun = new GGinsfun().VytvorFiltry(filtersFun, ref joinWhere, ref joinSql);
      foreach (GWhere item in whereFun)
      {
        // Conditions on ginsfun.ixs_orj are switched off, so the subselect is never narrowed by
        // that column. The link to ginsorj runs only through the IN.
        if (item.Column == "ginsfun.ixs_orj") 
          item.Enabled = false;
      }			

      where.Add(GWhere.InSubselect("ginsorj.ixs_orj", 
        @"SELECT ginsfun.ixs_orj " + joinSql,
        whereFun));

      FillDataOrj(resDs, where);
      return resDs;
    }

    private GWhereBuilder VytvorFiltry(GFilter<FilterGinsorj>[] filters)
    {
      GWhereBuilder where = new GWhereBuilder(new GWhere[] {});
      bool jen_si_zmenu = false;
      foreach(GFilter<FilterGinsorj> filter in filters)
      {
      GWhere whereItem = new GWhere(filter);
        switch(filter.FilterId)
        {
          // JenSiZmenu only sets a flag and is never sent as a column test. The flag's condition
          // is added after the loop.
          case FilterGinsorj.JenSiZmenu:
			  if (!whereItem.IsEmpty)
			  {
					jen_si_zmenu = (bool)(filter.Value as GBoolean);
			  }
			  whereItem.Enabled = false; 	
			break;
          case FilterGinsorj.GpcIcoOrSharedIco:
        // When the value is true, the item is replaced by a test that ico is either the literal
        // '00000000' or GpcIco. A false or empty value disables it.
        if (!whereItem.IsEmpty && (whereItem.FirstOperatorValue.Value as GBoolean) == true)
        {
          whereItem.Enabled = true;
          whereItem = new GWhere("ginsorj.ico IN ( '00000000', ? )", new IGDbType[] { new GString(GpcIco) });
        }
        else
        {
          whereItem.Enabled = false;
        }
        break;
        case FilterGinsorj.IcoOrSharedIco:
        // Same shape as above, but the second ico is the caller's string. A value of any other
        // type disables the item.
        if (!whereItem.IsEmpty && whereItem.FirstOperatorValue.Value is GString ico)
        {
          whereItem.Enabled = true;
          whereItem = new GWhere("ginsorj.ico IN ( '00000000', ? )", new IGDbType[] { ico });
        }
        else
        {
          whereItem.Enabled = false;
        }
        break;
          default:
            whereItem.Column = "ginsorj." + filter.FilterId.ToString();
		  break;
        }
        where.Add(whereItem);
      }

      // Keeps rows whose ixs_su shares, in vas.ginspod, the ixs_tre of the session's own IxsSu.
      if (jen_si_zmenu)
      {
        where.Add("ginsorj.ixs_su IN (SELECT ginspod.ixs_su FROM vas.ginspod ginspod WHERE ginspod.ixs_tre = (SELECT ixs_tre FROM vas.ginspod WHERE ixs_su = ?))", 
           new IGDbType[] { SessionInfo.IxsSu });
      }

      return where;
    }
  }
}
