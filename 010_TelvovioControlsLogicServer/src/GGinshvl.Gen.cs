using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGinshvl (v prvnim commitu chybi): volani IGGinshvl v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGinshvl {
    GGinshvlDataSet.SeznamDataTable IGGinshvl.GetData(GFilter<FilterGinshvl>[] filters) {
      return GetData(filters, true);
    }

    public GGinshvlDataSet.SeznamDataTable GetData(GFilter<FilterGinshvl>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
