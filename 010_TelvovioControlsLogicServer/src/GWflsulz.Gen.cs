using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflsulz (v prvnim commitu chybi): volani IGWflsulz v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflsulz {
    GWflsulzDataSet.SeznamDataTable IGWflsulz.GetData(GFilter<FilterWflsulz>[] filters) {
      return GetData(filters, true);
    }

    public GWflsulzDataSet.SeznamDataTable GetData(GFilter<FilterWflsulz>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
