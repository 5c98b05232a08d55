using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSslcskz (v prvnim commitu chybi): volani IGSslcskz v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSslcskz {
    GSslcskzDataSet.SeznamDataTable IGSslcskz.GetData(GFilter<FilterSslcskz>[] filters) {
      return GetData(filters, true);
    }

    public GSslcskzDataSet.SeznamDataTable GetData(GFilter<FilterSslcskz>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
