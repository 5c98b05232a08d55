/*
 * Serves the druh_sud/druh_sud_txt rows of vas.uctcsud, ordered by k_v then druh_sud.
 * GetDataCached loads them through FillDataTableCached under the key "uctcsud". Trans_GetData then
 * applies the client filters to that table, so the SQL never sees the filters.
 */
using System;
using System.Data;

using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Server {
  public class GUctcsud: GAppLogic, IGUctcsud {
    [GAutoGen]
    GUctcsudDataSet.SeznamDataTable IGUctcsud.GetData(GFilter<FilterUctcsud>[] filters) {
      return this.GetData(filters, true);
    }
    //! Poskytnutí veřejného seznamu suspendační druhů
    [GAutoGen]
    public GUctcsudDataSet.SeznamDataTable GetData(GFilter<FilterUctcsud>[] filters,
                                                   Boolean newTransaction = false) {
      try {
        if (newTransaction)
          ReinitServerContext();
        return Trans_GetData(filters);
      } catch (GException) {
        throw;
      } catch (Exception ex) {
        throw GetUnexpectedException(ex);
      } finally {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    //! Specifická metoda pro ClientBuilder - poskytnutí neměnných dat s možností serverového cachování
    //  Pro více prohlížečů musí být měněno NAME!
    [GIgnoreWebMethod]
    public GUctcsudDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterUctcsud>[] filters) {
      // Filtering runs on the table returned by GetDataCached, and each call with different
      // filters reuses the same load.
      return this.ApplyClientFilter<FilterUctcsud, GUctcsudDataSet.SeznamDataTable>(GetDataCached(), filters);
    }
    protected virtual GUctcsudDataSet.SeznamDataTable GetDataCached() {
      return this.FillDataTableCached<GUctcsudDataSet.SeznamDataTable>("uctcsud",
      "SELECT druh_sud,druh_sud_txt FROM vas.uctcsud ORDER BY k_v, druh_sud", null);
    }
  }
}
