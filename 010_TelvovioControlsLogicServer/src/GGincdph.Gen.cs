using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGincdph (v prvnim commitu chybi): volani IGGincdph v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGincdph {
    GGincdphDataSet.SeznamDataTable IGGincdph.GetData(GFilter<FilterGincdph>[] filters) {
      return GetData(filters, true);
    }

    public GGincdphDataSet.SeznamDataTable GetData(GFilter<FilterGincdph>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
