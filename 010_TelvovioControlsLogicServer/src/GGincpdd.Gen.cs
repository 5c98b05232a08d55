using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGincpdd (v prvnim commitu chybi): volani IGGincpdd v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGincpdd {
    GGincpddDataSet.GincpddDataTable IGGincpdd.GetData(GFilter<FilterGincpdd>[] filters) {
      return GetData(filters, true);
    }

    public GGincpddDataSet.GincpddDataTable GetData(GFilter<FilterGincpdd>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
