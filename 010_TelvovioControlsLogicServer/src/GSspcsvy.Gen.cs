using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSspcsvy (v prvnim commitu chybi): volani IGSspcsvy v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSspcsvy {
    GSspcsvyDataSet.SeznamDataTable IGSspcsvy.GetData(GFilter<FilterSspcsvy>[] filters) {
      return GetData(filters, true);
    }

    public GSspcsvyDataSet.SeznamDataTable GetData(GFilter<FilterSspcsvy>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
