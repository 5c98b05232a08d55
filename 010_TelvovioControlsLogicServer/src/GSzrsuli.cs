/*
 * Loads vas.szrsuli rows, with the obec name looked up in vas.szrsobe, into a typed table sorted
 * by obec_kod and then ulice_kod.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  public partial class GSzrsuli:GAppLogic,IGSzrsuli {

    public GSzrsuliDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSzrsuli>[] filters) {
      if(filters == null)
        throw new GArgumentNullException(21000010);
      GSzrsuliDataSet.SeznamDataTable table = new GSzrsuliDataSet.SeznamDataTable();

      // VytvorWhere builds the conditions, which are handed to FillDataTable between the query
      // ending in WHERE and the ORDER BY.
      var where = VytvorWhere(filters);
      FillDataTable(table,"SELECT ulice_kod, ulice_nazev, obec_kod, cas_odpovedi, aktivita, dat_zmena, zmenu_prov,"+
                            "(SELECT obec_nazev FROM vas.szrsobe szrsobe WHERE szrsobe.obec_kod=szrsuli.obec_kod) obec_nazev"+
                          " FROM vas.szrsuli szrsuli WHERE ",where," ORDER BY obec_kod,ulice_kod");

      return table;
    }

  }
}
