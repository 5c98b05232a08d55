using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflcver (v prvnim commitu chybi): volani IGWflcver v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflcver {
    GWflcverDataSet.SeznamDataTable IGWflcver.GetData(GFilter<FilterWflcver>[] filters) {
      return GetData(filters, true);
    }

    public GWflcverDataSet.SeznamDataTable GetData(GFilter<FilterWflcver>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
