using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GEvscvyp (v prvnim commitu chybi): volani IGEvscvyp v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GEvscvyp {
    GEvscvypDataSet.SeznamDataTable IGEvscvyp.GetData(GFilter<FilterEvscvyp>[] filters) {
      return GetData(filters, true);
    }

    public GEvscvypDataSet.SeznamDataTable GetData(GFilter<FilterEvscvyp>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
