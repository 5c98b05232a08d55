/*
 * Serves vas.ginctav as a typed table. All rows, ordered by typ_aviz, are loaded through the
 * cached fill under key ginctav and then narrowed by ApplyClientFilter with the caller's filters.
 */
using System;

using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
  [TelvovioEnvironment(typeof(GGinctavDto))]
  public partial class GGinctav : GAppLogic, IGGinctav
  {
    public GGinctavDataSet.GinctavDataTable Trans_GetData(params GFilter<FilterGinctav>[] filters)
    {
      return ApplyClientFilter(GetDataCached(), filters);
    }

    /// <summary>
    /// Virtual, so a subclass can replace how the table is obtained. The SQL has no WHERE, so every
    /// row is returned.
    /// </summary>
    protected virtual GGinctavDataSet.GinctavDataTable GetDataCached()
    {
			String sql = "SELECT " +
		        "	typ_aviz, " +
		        "	typ_aviz_txt, " +
		        "	k_v, " +
		        "	k_xml FROM vas.ginctav ORDER BY typ_aviz ";
      GGinctavDataSet.GinctavDataTable ginctavTable = FillDataTableCached<GGinctavDataSet.GinctavDataTable>("ginctav", sql);
      return ginctavTable;
    }
  }
}
