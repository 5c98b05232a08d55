using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSslstss (v prvnim commitu chybi): volani IGSslstss v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSslstss {
    GSslstssDataSet.SeznamDataTable IGSslstss.GetData(GFilter<FilterSslstss>[] filters) {
      return GetData(filters, true);
    }

    public GSslstssDataSet.SeznamDataTable GetData(GFilter<FilterSslstss>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
