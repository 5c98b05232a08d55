/*
 * Reads rows of vas.evzsden into the Seznam table of a new GEvzsdenDataSet, newest rok first,
 * using the condition VytvorWhere builds from the filters.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  public partial class GEvzsden:GAppLogic,IGEvzsden {

    public GEvzsdenDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEvzsden>[] filters) {
      if(filters == null)
        throw new GArgumentNullException(21000003);
      GEvzsdenDataSet.SeznamDataTable table = new GEvzsdenDataSet().Seznam;

      // The select is built as a GString and cast to string for FillDataTable, with the filter
      // conditions passed after it.
      GString select = "SELECT ixp_den, lic, aktivita, arw, poznamka, dat_od, dat_do, ico, ucs, nazev, rok, typ_den, ktg_den, dat_zmena, zmenu_prov,"+
                       "por_cislo_max, subrada_max, len_ac, krok_uza, ixp_den_old, prefix, suffix FROM vas.evzsden evzsden";

      GWhereBuilder where = VytvorWhere(filters);
      FillDataTable(table,(string)select,where, " ORDER BY rok desc");

      return table;
    }
  }
}
