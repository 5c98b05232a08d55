using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGincsta (v prvnim commitu chybi): volani IGGincsta v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGincsta {
    GGincstaDataSet.SeznamDataTable IGGincsta.GetData(GFilter<FilterGincsta>[] filters) {
      return GetData(filters, true);
    }

    public GGincstaDataSet.SeznamDataTable GetData(GFilter<FilterGincsta>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
