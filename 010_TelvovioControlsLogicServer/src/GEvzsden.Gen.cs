using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GEvzsden (v prvnim commitu chybi): volani IGEvzsden.GetData v nove transakci
  // nad Trans_GetData, stejne jako u ostatnich ctenaru ciselniku.
  public partial class GEvzsden {
    GEvzsdenDataSet.SeznamDataTable IGEvzsden.GetData(GFilter<FilterEvzsden>[] filters) {
      return GetData(filters, true);
    }

    public GEvzsdenDataSet.SeznamDataTable GetData(GFilter<FilterEvzsden>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
