using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflctyv (v prvnim commitu chybi): volani IGWflctyv v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflctyv {
    GWflctyvDataSet.SeznamDataTable IGWflctyv.GetData(GFilter<FilterWflctyv>[] filters) {
      return GetData(filters, true);
    }

    public GWflctyvDataSet.SeznamDataTable GetData(GFilter<FilterWflctyv>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
