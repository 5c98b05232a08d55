using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSspcrsp (v prvnim commitu chybi): volani IGSspcrsp v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSspcrsp {
    GSspcrspDataSet.SspcrspDataTable IGSspcrsp.GetData(GFilter<FilterSspcrsp>[] filters) {
      return GetData(filters, true);
    }

    public GSspcrspDataSet.SspcrspDataTable GetData(GFilter<FilterSspcrsp>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
