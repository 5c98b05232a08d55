using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGinctav (v prvnim commitu chybi): volani IGGinctav v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGinctav {
    GGinctavDataSet.GinctavDataTable IGGinctav.GetData(GFilter<FilterGinctav>[] filters) {
      return GetData(filters, true);
    }

    public GGinctavDataSet.GinctavDataTable GetData(GFilter<FilterGinctav>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
