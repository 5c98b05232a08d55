using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GEvscalg (v prvnim commitu chybi): volani IGEvscalg v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GEvscalg {
    GEvscalgDataSet.SeznamDataTable IGEvscalg.GetData(GFilter<FilterEvscalg>[] filters) {
      return GetData(filters, true);
    }

    public GEvscalgDataSet.SeznamDataTable GetData(GFilter<FilterEvscalg>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
