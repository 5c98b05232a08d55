using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflctob (v prvnim commitu chybi): volani IGWflctob v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflctob {
    GWflctobDataSet.SeznamDataTable IGWflctob.GetData(GFilter<FilterWflctob>[] filters) {
      return GetData(filters, true);
    }

    public GWflctobDataSet.SeznamDataTable GetData(GFilter<FilterWflctob>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
