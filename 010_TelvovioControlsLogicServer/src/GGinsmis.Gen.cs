using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGinsmis (v prvnim commitu chybi): volani IGGinsmis v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGinsmis {
    GGinsmisDataSet.SeznamDataTable IGGinsmis.GetData(GFilter<FilterGinsmis>[] filters) {
      return GetData(filters, true);
    }

    public GGinsmisDataSet.SeznamDataTable GetData(GFilter<FilterGinsmis>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
