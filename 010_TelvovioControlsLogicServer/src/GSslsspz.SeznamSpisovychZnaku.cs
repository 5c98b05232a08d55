using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.Ssl.Interface;

namespace Telvovio.ControlsLogic.Server {
  // 066 GSpisinb: the file code of a SIP package must exist in the plan it names.
  partial class GSslsspz {
    /// <summary>Spisové znaky (vas.sslsspz) podle filtrů (sloupce se jmenují jako filtry).</summary>
    public SeznamSpisovychZnakuDataSet SeznamSpisovychZnaku(GFilter<FilterSslsspz>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => {
        SeznamSpisovychZnakuDataSet ds = new SeznamSpisovychZnakuDataSet();
        DataTable table = GetData(filters, false);
        foreach (GSslsspzDataSet.SeznamRow row in table.Rows)
          ds.SeznamSpisovychZnaku.Rows.Add(row.spis_pl.IsNull ? null : row.spis_pl.BaseValueTrimmed,
            row.spis_znak.IsNull ? null : row.spis_znak.BaseValueTrimmed, row.nazev.IsNull ? null : row.nazev.BaseValueTrimmed);
        return ds;
      });
    }
  }
}
