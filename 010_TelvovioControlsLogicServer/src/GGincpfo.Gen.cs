using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGincpfo (v prvnim commitu chybi): volani IGGincpfo v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGincpfo {
    GServiceListResponse<GGincpfoDto> IGGincpfo.List(GServiceListRequest<FilterGincpfo> rq) {
      return List(rq, true);
    }

    public GServiceListResponse<GGincpfoDto> List(GServiceListRequest<FilterGincpfo> rq, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_List(rq));
    }

    IList<GGincpfoDto> IGGincpfo.GetData(GFilter<FilterGincpfo>[] filters) {
      return GetData(filters, true);
    }

    public IList<GGincpfoDto> GetData(GFilter<FilterGincpfo>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }
  }
}
