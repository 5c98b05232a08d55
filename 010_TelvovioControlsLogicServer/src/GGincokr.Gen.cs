using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGincokr (v prvnim commitu chybi): volani IGGincokr v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGincokr {
    IList<GGincokrDto> IGGincokr.GetData(GFilter<FilterGincokr>[] filters) {
      return GetData(filters, true);
    }

    public IList<GGincokrDto> GetData(GFilter<FilterGincokr>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
