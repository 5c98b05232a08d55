using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GEvschod (v prvnim commitu chybi): volani IGEvschod v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GEvschod {
    GEvschodDataSet.SeznamDataTable IGEvschod.GetData(GFilter<FilterEvschod>[] filters) {
      return GetData(filters, true);
    }

    public GEvschodDataSet.SeznamDataTable GetData(GFilter<FilterEvschod>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
