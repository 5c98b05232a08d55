using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSzrspsc (v prvnim commitu chybi): volani IGSzrspsc v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSzrspsc {
    GSzrspscDataSet.SeznamDataTable IGSzrspsc.GetData(GFilter<FilterSzrspsc>[] filters) {
      return GetData(filters, true);
    }

    public GSzrspscDataSet.SeznamDataTable GetData(GFilter<FilterSzrspsc>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
