using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGinsblg (v prvnim commitu chybi): volani IGGinsblg v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGinsblg {
    List<GGinsblgDto> IGGinsblg.GetData(GFilter<FilterGinsblg>[] filters) {
      return GetData(filters, true);
    }

    public List<GGinsblgDto> GetData(GFilter<FilterGinsblg>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
