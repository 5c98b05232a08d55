using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSslsspl (v prvnim commitu chybi): volani IGSslsspl v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSslsspl {
    GSslssplDataSet.SeznamDataTable IGSslsspl.GetData(GFilter<FilterSslsspl>[] filters) {
      return GetData(filters, true);
    }

    public GSslssplDataSet.SeznamDataTable GetData(GFilter<FilterSslsspl>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }

    GSslssplDataSet.SeznamDataTable IGSslsspl.GetData(GFilter<FilterSslsspl>[] filters, GFilter<FilterSslsspz>[] filtersSpz) {
      return InTransaction(true, () => Trans_GetData(filters, filtersSpz));
    }
  }
}
