using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGincpfo (v prvnim commitu chybi): volani IGGincpfo v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGincpfo {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GServiceListResponse<GGincpfoDto> IGGincpfo.List(GServiceListRequest<FilterGincpfo> rq) {
      return List(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GServiceListResponse<GGincpfoDto> List(GServiceListRequest<FilterGincpfo> rq, bool newTransaction = false) {
      try {
        if (newTransaction)
          ReinitServerContext();
        return Trans_List(rq);
      }
      catch (GException) {
        throw;
      }
      catch (Exception ex) {
        throw GetUnexpectedException(ex);
      }
      finally {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    IList<GGincpfoDto> IGGincpfo.GetData(GFilter<FilterGincpfo>[] filters) {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public IList<GGincpfoDto> GetData(GFilter<FilterGincpfo>[] filters, bool newTransaction = false) {
      try {
        if (newTransaction)
          ReinitServerContext();
        return Trans_GetData(filters);
      }
      catch (GException) {
        throw;
      }
      catch (Exception ex) {
        throw GetUnexpectedException(ex);
      }
      finally {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
  }
}
