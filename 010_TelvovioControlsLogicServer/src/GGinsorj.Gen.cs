using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGinsorj (v prvnim commitu chybi): volani IGGinsorj v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGinsorj {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGinsorjDataSet.SeznamDataTable IGGinsorj.GetData(GFilter<FilterGinsorj>[] filters) {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GGinsorjDataSet.SeznamDataTable GetData(GFilter<FilterGinsorj>[] filters, bool newTransaction = false) {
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

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GGinsorjDataSet.SeznamDataTable IGGinsorj.GetData(GFilter<FilterGinsorj>[] filters, GFilter<FilterGinsfun>[] filtersFun) {
      try {
        ReinitServerContext();
        return Trans_GetData(filters, filtersFun);
      }
      catch (GException) {
        throw;
      }
      catch (Exception ex) {
        throw GetUnexpectedException(ex);
      }
      finally {
        CondDbDisconnect();
      }
    }
  }
}
