/*
 * Lists rows of vas.ginsmis sorted by mistnost_naz, adding building and segment names through
 * correlated subselects. Trans_GetData rejects a null filter array, then VytvorFiltry turns each
 * filter into WHERE conditions before FillDataTable runs the query.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Server
{
  public partial class GGinsmis : GAppLogic, IGGinsmis
  {
    public GGinsmisDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinsmis>[] filters)
    {
      if (filters == null) 
        throw new GArgumentNullException(23400277);

      GGinsmisDataSet.SeznamDataTable table = new GGinsmisDataSet.SeznamDataTable();
      GWhereBuilder where = VytvorFiltry(filters);

      // Each subselect matches ico as well as the codes, so names come only from rows of the same
      // ico. A room with no matching row gets a null name and is not dropped.
      FillDataTable(table,
        "SELECT ginsmis.ico, ginsmis.budova_kod, ginsmis.segment_kod, ginsmis.mistnost_kod, ginsmis.mistnost_naz, "
        +" (SELECT ginsbud.budova_naz FROM vas.ginsbud ginsbud WHERE ginsbud.budova_kod = ginsmis.budova_kod AND ginsbud.ico = ginsmis.ico) as budova_naz, "
        +" (SELECT ginssbu.segment_naz FROM vas.ginssbu ginssbu WHERE ginssbu.segment_kod = ginsmis.segment_kod AND ginssbu.budova_kod = ginsmis.budova_kod AND ginssbu.ico = ginsmis.ico) as segment_naz, "
        + "ginsmis.patro, ginsmis.aktivita "
        + "FROM vas.ginsmis ginsmis"
        + " WHERE ", 
         where, " ORDER BY ginsmis.mistnost_naz ");

      return table;
    }

    private GWhereBuilder VytvorFiltry(GFilter<FilterGinsmis>[] filters)
    {
      GWhereBuilder where = new GWhereBuilder(new GWhere[] { });
    
      foreach (GFilter<FilterGinsmis> filter in filters)
      {
        GWhere w = new GWhere(filter);
        switch (filter.FilterId)
        {
          case FilterGinsmis.ixs_spi:
            // This filter counts only with exactly one operator value and a non-empty string. It
            // then keeps rows with aktivita 100 whose mistnost_kod is listed in vas.spivmis for
            // that ixs_spi, in the same building and segment, with aktivita 100.
            if (!filter.IsEmpty && (filter.OperatorValueList.Length == 1))
            {
              GString ixs_spi = (GString)filter.Value;
              if (ixs_spi != null && !ixs_spi.IsNullOrEmpty)
              {
                where.Add("ginsmis.aktivita = 100");
                where.Add("NOT (ginsmis.mistnost_kod IS NULL)");
                where.Add("ginsmis.mistnost_kod in (SELECT e.mistnost_kod FROM vas.spivmis e WHERE e.ixs_spi = ? AND e.budova_kod = ginsmis.budova_kod AND e.segment_kod = ginsmis.segment_kod AND e.aktivita = 100)", new IGDbType[] { ixs_spi});
              }
            }
            // Disabled in every case, so it never becomes a plain column test. Any restriction
            // comes only from the conditions added above.
            w.Enabled = false;
            break;

          default:
            // Other filters test the ginsmis column named like the enum member.
            w.Column = "ginsmis." + filter.FilterId.ToString();
            break;
        }

        where.Add(w);
        
      }

      return where;
    }

  }
}
