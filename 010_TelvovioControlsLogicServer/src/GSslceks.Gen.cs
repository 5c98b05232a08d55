using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GSslceks (v prvnim commitu chybi): volani IGSslceks v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GSslceks {
    IList<GSslceksDto> IGSslceks.GetData(GFilter<FilterSslceks>[] filters) {
      return GetData(filters, true);
    }

    public IList<GSslceksDto> GetData(GFilter<FilterSslceks>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
