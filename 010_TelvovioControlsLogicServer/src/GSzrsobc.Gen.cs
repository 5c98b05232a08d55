using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSzrsobc (v prvnim commitu chybi): volani IGSzrsobc v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSzrsobc {
    GSzrsobcDataSet.SeznamDataTable IGSzrsobc.GetData(GFilter<FilterSzrsobc>[] filters) {
      return GetData(filters, true);
    }

    public GSzrsobcDataSet.SeznamDataTable GetData(GFilter<FilterSzrsobc>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
