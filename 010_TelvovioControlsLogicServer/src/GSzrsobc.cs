/*
 * Loads the vas.szrsobc rows, each with its obec name from vas.szrsobe, into a typed table sorted
 * by obec_kod and then cast_obce_kod.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  public partial class GSzrsobc:GAppLogic,IGSzrsobc {

    public GSzrsobcDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSzrsobc>[] filters) {
      if(filters == null)
        throw new GArgumentNullException(21000007);
      GSzrsobcDataSet.SeznamDataTable table = new GSzrsobcDataSet.SeznamDataTable();

      var where = VytvorWhere(filters);
      FillDataTable(table,"SELECT cast_obce_kod, cast_obce_nazev, obec_kod, cas_odpovedi, aktivita, dat_zmena, zmenu_prov,"+
                            "(SELECT obec_nazev FROM vas.szrsobe szrsobe WHERE szrsobe.obec_kod=szrsobc.obec_kod) obec_nazev"+
                          " FROM vas.szrsobc szrsobc WHERE ",where," ORDER BY obec_kod,cast_obce_kod");

      return table;
    }
  }
}
