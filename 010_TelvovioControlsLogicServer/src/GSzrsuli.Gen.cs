using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSzrsuli (v prvnim commitu chybi): volani IGSzrsuli v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSzrsuli {
    GSzrsuliDataSet.SeznamDataTable IGSzrsuli.GetData(GFilter<FilterSzrsuli>[] filters) {
      return GetData(filters, true);
    }

    public GSzrsuliDataSet.SeznamDataTable GetData(GFilter<FilterSzrsuli>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
