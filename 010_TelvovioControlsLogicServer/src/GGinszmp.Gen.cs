using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGinszmp (v prvnim commitu chybi): volani IGGinszmp v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGinszmp {
    GGinszmpDataSet.SeznamDataTable IGGinszmp.GetData(GFilter<FilterGinszmp>[] filters) {
      return GetData(filters, true);
    }

    public GGinszmpDataSet.SeznamDataTable GetData(GFilter<FilterGinszmp>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
