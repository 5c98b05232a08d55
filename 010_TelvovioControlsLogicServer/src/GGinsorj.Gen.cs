using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server {
  // Generovana cast GGinsorj (v prvnim commitu chybi): volani IGGinsorj v nove transakci
  // nad Trans_ metodami, stejne jako u ostatnich ctenaru ciselniku.
  partial class GGinsorj {
    GGinsorjDataSet.SeznamDataTable IGGinsorj.GetData(GFilter<FilterGinsorj>[] filters) {
      return GetData(filters, true);
    }

    public GGinsorjDataSet.SeznamDataTable GetData(GFilter<FilterGinsorj>[] filters, bool newTransaction = false) {
      return InTransaction(newTransaction, () => Trans_GetData(filters));
    }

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
