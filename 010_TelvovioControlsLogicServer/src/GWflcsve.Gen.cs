using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflcsve (v prvnim commitu chybi): volani IGWflcsve v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflcsve {
    GWflcsveDataSet.SeznamDataTable IGWflcsve.GetData(GFilter<FilterWflcsve>[] filters) {
      return GetData(filters, true);
    }

    public GWflcsveDataSet.SeznamDataTable GetData(GFilter<FilterWflcsve>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
