using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflcpcj (v prvnim commitu chybi): volani IGWflcpcj v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflcpcj {
    GWflcpcjDataSet.SeznamDataTable IGWflcpcj.GetData(GFilter<FilterWflcpcj>[] filters) {
      return GetData(filters, true);
    }

    public GWflcpcjDataSet.SeznamDataTable GetData(GFilter<FilterWflcpcj>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
