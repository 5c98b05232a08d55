using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server {
  // Generovana cast GIcsService (v prvnim commitu chybi): volani IGIcsService v nove transakci nad Trans_ metodami.
  partial class GIcsService {
    GServiceSaveResponse<GIcsDto> IGIcsService.Create(GServiceSaveRequest<GIcsDto> request) {
      return Create(request, true);
    }

    public GServiceSaveResponse<GIcsDto> Create(GServiceSaveRequest<GIcsDto> request, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_Create(request));
    }
  }
}
