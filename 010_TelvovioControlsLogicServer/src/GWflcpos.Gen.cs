using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflcpos (v prvnim commitu chybi): volani IGWflcpos v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflcpos {
    GWflcposDataSet.SeznamDataTable IGWflcpos.GetData(GFilter<FilterWflcpos>[] filters) {
      return GetData(filters, true);
    }

    public GWflcposDataSet.SeznamDataTable GetData(GFilter<FilterWflcpos>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
