using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflczpd (v prvnim commitu chybi): volani IGWflczpd v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflczpd {
    GWflczpdDataSet.SeznamDataTable IGWflczpd.GetData(GFilter<FilterWflczpd>[] filters) {
      return GetData(filters, true);
    }

    public GWflczpdDataSet.SeznamDataTable GetData(GFilter<FilterWflczpd>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
