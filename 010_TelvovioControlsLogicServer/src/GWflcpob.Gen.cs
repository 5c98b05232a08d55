using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflcpob (v prvnim commitu chybi): volani IGWflcpob v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflcpob {
    GWflcpobDataSet.SeznamDataTable IGWflcpob.GetData(GFilter<FilterWflcpob>[] filters) {
      return GetData(filters, true);
    }

    public GWflcpobDataSet.SeznamDataTable GetData(GFilter<FilterWflcpob>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
