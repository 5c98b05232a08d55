/*
 * Exposes vas.gincpfo in two ways. Trans_List builds its query from the DTO's own column set and
 * runs it against a list request. Trans_GetData uses a fixed column list in hand-written SQL. Both
 * turn the filters into conditions under the gincpfo alias.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;


namespace Telvovio.ControlsLogic.Server
{
  [TelvovioEnvironment(typeof(GGincpfoDto))]
	public partial class GGincpfo : GAppLogic, IGGincpfo
	{
    /// <summary>
    /// With the default empty arguments, the columns and the table are added without an alias or
    /// alias prefix.
    /// </summary>
    private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
    {
            return new GSelectBuilder<GGincpfoDto>()
                .AddAll(tableAlias, aliasPrefix)
                .FromDtoTable(tableAlias);
    }

    [TelvovioMethod(typeof(IList<GGincpfoDto>))]
    public GServiceListResponse<GGincpfoDto> Trans_List(GServiceListRequest<FilterGincpfo> rq)
    {
      return Select().Where(VytvorWhere("gincpfo", rq.Filters)).ExecuteRequest<GGincpfoDto>(this, rq);
    }

    [TelvovioMethod(typeof(IList<GGincpfoDto>))]
    public IList<GGincpfoDto> Trans_GetData(params GFilter<FilterGincpfo>[] filters)
    {
      GWhereBuilder builder = VytvorWhere<FilterGincpfo>("gincpfo", filters);
      // The WHERE keyword is passed ahead of the builder and the ORDER BY after it, so these
      // results are sorted by pr_forma ascending; Trans_List sets no such order.
      return base.FillDto<GGincpfoDto>("SELECT gincpfo.pr_forma, gincpfo.pr_forma_txt, gincpfo.dat_od, gincpfo.dat_akt, gincpfo.pr_forma_def FROM" + " vas." + "gincpfo" + " gincpfo" + " WHERE ", builder, " ORDER BY gincpfo.pr_forma ASC");
    }
  }
}
