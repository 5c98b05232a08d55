using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGincstu (v prvnim commitu chybi): volani IGGincstu v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGincstu {
    GGincstuDataSet.SeznamDataTable IGGincstu.GetData(GFilter<FilterGincstu>[] filters) {
      return GetData(filters, true);
    }

    public GGincstuDataSet.SeznamDataTable GetData(GFilter<FilterGincstu>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }

    public GGincstuDataSet.SeznamDataTable GetDataFilterGintreu(GFilter<FilterGincstu>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetDataFilterGintreu(filters));
    }
  }
}
