using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GEvzsden (v prvnim commitu chybi): volani IGEvzsden.GetData v nove transakci
  // nad Trans_GetData, stejne jako u ostatnich ctenaru ciselniku.
  public partial class GEvzsden {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GEvzsdenDataSet.SeznamDataTable IGEvzsden.GetData(GFilter<FilterEvzsden>[] filters) {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GEvzsdenDataSet.SeznamDataTable GetData(GFilter<FilterEvzsden>[] filters, bool newTransaction = false) {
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
