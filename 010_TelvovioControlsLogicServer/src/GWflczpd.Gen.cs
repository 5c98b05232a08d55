using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GWflczpd (v prvnim commitu chybi): volani IGWflczpd v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GWflczpd {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GWflczpdDataSet.SeznamDataTable IGWflczpd.GetData(GFilter<FilterWflczpd>[] filters) {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GWflczpdDataSet.SeznamDataTable GetData(GFilter<FilterWflczpd>[] filters, bool newTransaction = false) {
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
