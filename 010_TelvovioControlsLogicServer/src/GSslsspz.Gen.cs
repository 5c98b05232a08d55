using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSslsspz (v prvnim commitu chybi): volani IGSslsspz v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSslsspz {
    GSslsspzDataSet.SeznamDataTable IGSslsspz.GetData(GFilter<FilterSslsspz>[] filters) {
      return GetData(filters, true);
    }

    public GSslsspzDataSet.SeznamDataTable GetData(GFilter<FilterSslsspz>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
