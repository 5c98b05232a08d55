using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflcsdo (v prvnim commitu chybi): volani IGWflcsdo v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflcsdo {
    GWflcsdoDataSet.SeznamDataTable IGWflcsdo.GetData(GFilter<FilterWflcsdo>[] filters) {
      return GetData(filters, true);
    }

    public GWflcsdoDataSet.SeznamDataTable GetData(GFilter<FilterWflcsdo>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
