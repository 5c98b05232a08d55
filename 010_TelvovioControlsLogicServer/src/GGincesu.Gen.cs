using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGincesu (v prvnim commitu chybi): volani IGGincesu v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGincesu {
    GGincesuDataSet.SeznamDataTable IGGincesu.GetData(GFilter<FilterGincesu>[] filters) {
      return GetData(filters, true);
    }

    public GGincesuDataSet.SeznamDataTable GetData(GFilter<FilterGincesu>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
