using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GEvscvys (v prvnim commitu chybi): volani IGEvscvys v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GEvscvys {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GEvscvysDataSet.SeznamDataTable IGEvscvys.GetData(GFilter<FilterEvscvys>[] filters) {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GEvscvysDataSet.SeznamDataTable GetData(GFilter<FilterEvscvys>[] filters, bool newTransaction = false) {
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
