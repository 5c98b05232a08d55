using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSzrsobe (v prvnim commitu chybi): volani IGSzrsobe v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSzrsobe {
    GSzrsobeDataSet.SeznamDataTable IGSzrsobe.GetData(GFilter<FilterSzrsobe>[] filters) {
      return GetData(filters, true);
    }

    public GSzrsobeDataSet.SeznamDataTable GetData(GFilter<FilterSzrsobe>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
