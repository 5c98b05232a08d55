/*
 * Returns vas.szrsobe rows, each given its okres name from vas.szrsokr by a subquery, as a typed
 * table ordered by obec_kod.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  public partial class GSzrsobe:GAppLogic,IGSzrsobe {

    public GSzrsobeDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSzrsobe>[] filters) {
      if(filters == null)
        throw new GArgumentNullException(21000008);
      GSzrsobeDataSet.SeznamDataTable table = new GSzrsobeDataSet.SeznamDataTable();

      var where = VytvorWhere(filters);
      FillDataTable(table,"SELECT obec_kod, obec_nazev, okres_kod, pou_kod, cas_odpovedi, aktivita, dat_zmena, zmenu_prov,"+
                            "(SELECT okres_nazev FROM vas.szrsokr szrsokr WHERE szrsokr.okres_kod=szrsobe.okres_kod) okres_nazev"+
                          " FROM vas.szrsobe szrsobe WHERE ",where," ORDER BY obec_kod");

      return table;
    }
  }
}
