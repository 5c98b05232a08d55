using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GEvscvys (v prvnim commitu chybi): volani IGEvscvys v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GEvscvys {
    GEvscvysDataSet.SeznamDataTable IGEvscvys.GetData(GFilter<FilterEvscvys>[] filters) {
      return GetData(filters, true);
    }

    public GEvscvysDataSet.SeznamDataTable GetData(GFilter<FilterEvscvys>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
