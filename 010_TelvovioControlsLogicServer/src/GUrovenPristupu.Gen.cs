using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GUrovenPristupu (v prvnim commitu chybi): volani IGUrovenPristupu v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GUrovenPristupu {
    GUrovenPristupuDataSet.SeznamDataTable IGUrovenPristupu.GetData(GFilter<FilterUrovenPristupu>[] filters) {
      return GetData(filters, true);
    }

    public GUrovenPristupuDataSet.SeznamDataTable GetData(GFilter<FilterUrovenPristupu>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
