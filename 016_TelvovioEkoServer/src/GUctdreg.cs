/*
 * Reads and writes rows of vas.uctdreg, each keyed by ico, ucs, uea_reg, ueb_reg, uex_reg and
 * ixs_sud and holding four sud_ value columns. Save for a table loops over changed rows and calls
 * the row Save without a new transaction, so one outer transaction covers the batch.
 * LoadAutoValues runs the stored procedure that GUctareg._agdProc assigns to an agenda type and
 * splits its text output into rows. Each public method wraps a Trans_ method, with a fresh context
 * when newTransaction is set.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Server {
  public class GUctdreg : GAppLogic, IGUctdreg {
    #region Load -------------------------------------------------------------
    [GAutoGen]
    GUctsregDataSet.HodnotyDataTable IGUctdreg.Load(GFilter<FilterUctdreg>[] filters) {
      return this.Load(filters, true);
    }
    [GAutoGen]
    public GUctsregDataSet.HodnotyDataTable Load(GFilter<FilterUctdreg>[] filters,
                                                 Boolean newTransaction = false) {
      try {
        if (newTransaction)
          ReinitServerContext();
        return Trans_Load(filters);
      } catch (GException) {
        throw;
      } catch (Exception ex) {
        throw GetUnexpectedException(ex);
      } finally {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    /// <summary>
    /// The filters are turned into conditions by VytvorWhere before the select on vas.uctdreg.
    /// </summary>
    private GUctsregDataSet.HodnotyDataTable Trans_Load(params GFilter<FilterUctdreg>[] filters) {
      GUctsregDataSet.HodnotyDataTable dt = new GUctsregDataSet().Hodnoty;
      GWhereBuilder wb = VytvorWhere(filters);
      // HodnotyDataTable obsahuje všechny potřebné sloupce v požadovaném pořadí se správnými datovými typy
      // a také tajný sloupec ROW_NUMBER
      FillDataTable(dt,
        "SELECT ico,ucs,uea_reg,ueb_reg,uex_reg,ixs_sud," +
               "sud_num,sud_text,sud_date,sud_dec,aktivita,dat_zmena,zmenu_prov " +
        "FROM vas.uctdreg uctdreg", wb);
      return dt;
    }
    #endregion Load ----------------------------------------------------------
    #region Save -------------------------------------------------------------
    [GAutoGen]
    void IGUctdreg.Save(GUctsregDataSet.HodnotyDataTable hodnoty) {
      this.Save(hodnoty, true);
    }
    /// <summary>
    /// With newTransaction the batch commits once after all rows, and any exception rolls back
    /// every row written in the call. GException is rethrown unchanged, while other exceptions are
    /// wrapped.
    /// </summary>
    [GAutoGen]
    public void Save(GUctsregDataSet.HodnotyDataTable hodnoty,
                     Boolean newTransaction = false) {
      try {
        if (newTransaction)
          ReinitServerContext();
        Trans_Commit_Save(hodnoty);
        if (newTransaction)
          Commit();
      } catch (GException) {
        if (newTransaction)
          Rollback();
        throw;
      } catch (Exception ex) {
        if (newTransaction)
          Rollback();
        throw GetUnexpectedException(ex);
      } finally {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [GIgnoreWebMethod]
    private void Trans_Commit_Save(GUctsregDataSet.HodnotyDataTable hodnoty) {
      // Only Added and Modified rows are written, and Unchanged and Deleted rows are skipped.
      // AcceptChanges after each write marks the row Unchanged, so the next save does not send it
      // again.
      foreach (GUctsregDataSet.HodnotyRow h in hodnoty) {
        if (h.RowState == DataRowState.Modified || h.RowState == DataRowState.Added) {
          Save(h, false);
          h.AcceptChanges();
        }
      }
    }

    [GAutoGen]
    public void Save(GUctsregDataSet.HodnotyRow h, Boolean newTransaction = false) {
      try {
        if (newTransaction)
          ReinitServerContext();
        Trans_Commit_Save(h);
        if (newTransaction)
          Commit();
      } catch (GException) {
        if (newTransaction)
          Rollback();
        throw;
      } catch (Exception ex) {
        if (newTransaction)
          Rollback();
        throw GetUnexpectedException(ex);
      } finally {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    [GIgnoreWebMethod]
    private void Trans_Commit_Save(GUctsregDataSet.HodnotyRow h) {
      // A null ueb_reg is stored as "0000", and the same value is used in the UPDATE key. A row
      // saved with a null ueb_reg is therefore updated under "0000".
      GString ucsAg = h.ueb_reg.IsNull ? new GString("0000") : h.ueb_reg;
      GInsertUpdateBuilder b = new GInsertUpdateBuilder();
      b.Add("ico", h.ico);
      b.Add("ucs", h.ucs);
      b.Add("uea_reg", h.uea_reg);
      b.Add("ueb_reg", ucsAg);
      b.Add("uex_reg", h.uex_reg);
      b.Add("ixs_sud", h.ixs_sud);
      b.Add("sud_num", h.sud_num);
      b.Add("sud_text", h.sud_text);
      b.Add("sud_date", h.sud_date);
      b.Add("sud_dec", h.sud_dec);
      b.Add("aktivita", h.aktivita);
      b.AddDirect("dat_zmena", Database.DBConst.Sysdate);
      b.Add("zmenu_prov", SessionInfo.IxsZmp);
      // A row with an Original version came from the database and is updated, while a newly added
      // row has none and is inserted. The six key values are passed in the order of the six ? in
      // the WHERE clause. dat_zmena is set to the database's current time and zmenu_prov to the
      // session's IxsZmp.
      if (h.HasVersion(DataRowVersion.Original)) {
        // tady je tytéž pole dvakrát v update set... a v where
        Database.SQL.Execute("UPDATE vas.uctdreg SET " + b.UpdateSet +
                             " WHERE ico=? AND ucs=? AND uea_reg=? AND ueb_reg=? AND uex_reg=? AND ixs_sud=?",
                             b.InParamsExtended(h.ico, h.ucs, h.uea_reg, ucsAg, h.uex_reg, h.ixs_sud));
      } else {
        Database.SQL.Execute("INSERT INTO vas.uctdreg " + b.Insert + " VALUES " + b.Values, b.InParams);
      }
    }
    #endregion Save ----------------------------------------------------------
    #region Autohodnoty -------------------------------------------------------------

    [GAutoGen]
    GUctsregDataSet.AutHodnotyDataTable IGUctdreg.LoadAutoValues(GString ico, GString ucs, GString ixp, GInt16 typAg, GDate datVyk) {
      return this.LoadAutoValues(ico, ucs, ixp, typAg, datVyk, true);
    }

    [GAutoGen]
    public GUctsregDataSet.AutHodnotyDataTable LoadAutoValues(GString ico, GString ucs, GString ixp, GInt16 typAg, GDate datVyk, Boolean newTransaction = false) {
      try {
        if (newTransaction)
          ReinitServerContext();
        return Trans_LoadAutoValues(ico, ucs, ixp, typAg, datVyk);
      } catch (GException) {
        throw;
      } catch (Exception ex) {
        throw GetUnexpectedException(ex);
      } finally {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    [GIgnoreWebMethod]
    private GUctsregDataSet.AutHodnotyDataTable Trans_LoadAutoValues(GString ico, GString ucs, GString ixp, GInt16 typAg, GDate datVyk) {
      GUctsregDataSet.AutHodnotyDataTable dt = new GUctsregDataSet().AutHodnoty;
      // If the database fails this version test, no procedure is called and an empty table is
      // returned.
      if (ServerContext.TestMinDbVersion(364, 7, 34, 364, 8, 11)) {
        // porovnání v 2. testu je kvůli starším tabulkám reg. drv., kdy ueb_reg bylo varchar(4)
        gspg_xxx_sudval sp = new gspg_xxx_sudval(Database);
        string procName;
        // A typAg missing from _agdProc returns the empty table without calling any procedure.
        if (!GUctareg._agdProc.TryGetValue(typAg.BaseValue, out procName))
          return dt;
        sp.SetProcedureName(procName);                    // podle ag. volat proceduru
        sp.SetInParams(SessionInfo.LogPorCislo, 0, typAg, ico, ucs, ixp, datVyk);
        sp.CheckResult += delegate(object sender, System.ComponentModel.CancelEventArgs e) {
          if (sp.GinErrCode > 0)
            e.Cancel = true;
        };
        sp.Execute();
        // l_out_val is split on '#' with empty parts dropped, so "A=1#B=2#" gives rows (A, 1) and
        // (B, 2). In "a=b=c" only a and b are used. An entry without '=' makes keyval[1] throw,
        // and LoadAutoValues wraps that through GetUnexpectedException.
        String[] splLst = sp.l_out_val.BaseValueTrimmed.Split(new char[] { '#' },
                                                              StringSplitOptions.RemoveEmptyEntries);

        foreach (String sPar in splLst) {
          String[] keyval = sPar.Split('=');
          var uea = keyval[0];
          var sud = keyval[1];
          dt.AddAutHodnotyRow(uea, sud);
        }
      }
      return dt;
    }

    #endregion
  }
}
