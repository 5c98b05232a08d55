using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflsdva (v prvnim commitu chybi): volani IGWflsdva v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflsdva {
    GWflsdvaDataSet.SeznamDataTable IGWflsdva.GetData(GFilter<FilterWflsdva>[] filters) {
      return GetData(filters, true);
    }

    public GWflsdvaDataSet.SeznamDataTable GetData(GFilter<FilterWflsdva>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
