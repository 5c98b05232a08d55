using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GEvsctot (v prvnim commitu chybi): volani IGEvsctot v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GEvsctot {
    GEvsctotDataSet.SeznamDataTable IGEvsctot.GetData(GFilter<FilterEvsctot>[] filters) {
      return GetData(filters, true);
    }

    public GEvsctotDataSet.SeznamDataTable GetData(GFilter<FilterEvsctot>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
