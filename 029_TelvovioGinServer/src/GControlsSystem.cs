/*
 * Reads and updates controls results stored in vas.gindkon. It lists the newest current result per
 * group, counts that list, loads one result by por_cis_dkon, lists history from gindkon and its xx
 * tables together, and stamps matching rows as accepted. The overloads without a flag pass
 * newTransaction as true; with true, a method calls ReinitServerContext first and CondDbDisconnect
 * in finally, and AcceptControlsResults also commits. Filter builders give each column the alias
 * of the SQL they are pasted into. After loading, txt_1..txt_3 are joined into one txt value.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;

namespace Telvovio.Gin.Server
{
  public class GControlsSystem : GAppLogic, IGControlsSystem
  {
    /// <summary>
    /// Passed to every GException thrown here, next to a per-method code.
    /// </summary>
    private static Assembly ThisAssembly => typeof (GControlsSystem).Assembly;

    public GControlsSystem()
    {
    }

    /// <summary>
    /// The five overloads from here on each forward with newTransaction true, so each call gets its
    /// own server context and disconnect.
    /// </summary>
    public GControlsSystemDataSet.ControlsResultsDataTable GetControlsResults(
      params GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters)
    {
      return this.GetControlsResults(true, filters);
    }

    public int GetControlsResultsCount(
      params GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters)
    {
      return this.GetControlsResultsCount(true, filters);
    }

    public void AcceptControlsResults(GControlsSystemDataSet.ControlsResultsRow row)
    {
      this.AcceptControlsResults(row, true);
    }

    public GControlsSystemDataSet.ControlsResultsRow GetControlsResult(GInt32 porCisDkon)
    {
      return this.GetControlsResult(porCisDkon, true);
    }

    public GControlsSystemDataSet.ControlsResultsDataTable GetControlsHistory(
      params GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters)
    {
      return this.GetControlsHistory(true, filters);
    }

    /// <summary>
    /// Returns one row per group: the highest por_cis_dkon among rows that are current and match
    /// the filters.
    /// </summary>
    public GControlsSystemDataSet.ControlsResultsDataTable GetControlsResults(
      bool newTransaction,
      params GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        GControlsSystemDataSet controlsSystemDataSet = new GControlsSystemDataSet();
        // Each query fills only some of the table's columns. With EnforceConstraints off, ADO.NET
        // doesn't check the typed table's non-null or key rules while these partial rows load.
        controlsSystemDataSet.EnforceConstraints = false;
        GWhereBuilder gwhereBuilder = this.ConstructControlsResultsFilter(filters);
        // The IN subquery groups by typ_koch, typ_kobj, typ_vkon, ixx_1..ixx_3 and ixs_fun_akt,
        // and keeps MAX(por_cis_dkon) per group. Example: three current rows in one group with 10,
        // 12 and 15 leave only 15. The filter SQL is pasted in with the a, b and c aliases that
        // ConstructControlsResultsFilter produces, and its values are bound in WhereValues order.
        // The outer scalar subqueries only add lookup texts.
        this.FillDataTable((DataTable) controlsSystemDataSet.ControlsResults, "SELECT gindkon.por_cis_dkon,(SELECT ginlkon.dat_zmena FROM vas.ginlkon ginlkon WHERE ginlkon.por_cis_kon = gindkon.por_cis_kon) AS dat_kon,(SELECT ginctob.typ_kobj_txt FROM vas.ginctob ginctob WHERE ginctob.typ_kobj = gindkon.typ_kobj) AS typ_kobj_txt,(SELECT ginczvk.zav_kon_txt FROM vas.ginczvk ginczvk WHERE ginczvk.zav_kon = gindkon.zav_kon) AS zav_kon_txt,(SELECT ginlkon.typ_koch FROM vas.ginlkon WHERE ginlkon.por_cis_kon = gindkon.por_cis_kon) AS typ_koch,(SELECT ginckon.typ_koch_txt FROM vas.ginckon,vas.ginlkon WHERE ginckon.typ_koch = ginlkon.typ_koch AND ginlkon.por_cis_kon = gindkon.por_cis_kon) AS typ_koch_txt,(SELECT ginsfun.nazev_rf FROM vas.ginsfun WHERE ginsfun.ixs_fun = gindkon.ixs_fun_akt) AS nazev_rf,(SELECT wflspid.akt_znacka FROM vas.wflspid WHERE gindkon.ixx_1 = wflspid.ixp) AS ac, gindkon.ixx_1,gindkon.ixx_2,gindkon.ixx_3,gindkon.dat_od,gindkon.dat_do,gindkon.txt_1,gindkon.txt_2,gindkon.txt_3 FROM vas.gindkon gindkon WHERE gindkon.por_cis_dkon IN (SELECT MAX(a.por_cis_dkon) FROM vas.gindkon a,vas.ginlkon b,vas.ginctob c WHERE b.por_cis_kon = a.por_cis_kon AND c.typ_kobj = a.typ_kobj AND a.dat_od <= " + Database.DBConst.Sysdate + " AND a.dat_do > " + Database.DBConst.Sysdate + " AND " + gwhereBuilder.WhereQM + " GROUP BY b.typ_koch,a.typ_kobj,a.typ_vkon,a.ixx_1,a.ixx_2,a.ixx_3,a.ixs_fun_akt) ORDER BY 1", gwhereBuilder.WhereValues);
        // Builds txt for each row and clears txt_1..txt_3, so callers of the list see only the
        // joined text.
        this.JoinControlsResultsTexts(controlsSystemDataSet.ControlsResults);
        // Marks the rows, including the txt edits just made, as unchanged before they are
        // returned.
        controlsSystemDataSet.AcceptChanges();
        return controlsSystemDataSet.ControlsResults;
      }
      catch (Exception ex)
      {
        throw new GException(23200561, GControlsSystem.ThisAssembly, ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    public int GetControlsResultsCount(
      bool newTransaction,
      params GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        GWhereBuilder filterBuilder = this.ConstructControlsResultsFilter(filters);
        // This must match the subquery in GetControlsResults exactly, or the count and the list
        // will disagree. The result is read as Int32.
        return (int) this.SelectImmediateInt32("SELECT COUNT(*)  FROM vas.gindkon gindkon WHERE gindkon.por_cis_dkon IN (SELECT MAX(a.por_cis_dkon) FROM vas.gindkon a,vas.ginlkon b,vas.ginctob c WHERE b.por_cis_kon = a.por_cis_kon AND c.typ_kobj = a.typ_kobj AND a.dat_od <= " + Database.DBConst.Sysdate + " AND a.dat_do > " + Database.DBConst.Sysdate + " AND " + filterBuilder.WhereQM + " GROUP BY b.typ_koch,a.typ_kobj,a.typ_vkon,a.ixx_1,a.ixx_2,a.ixx_3,a.ixs_fun_akt) ORDER BY 1", filterBuilder.WhereValues);
      }
      catch (Exception ex)
      {
        throw new GException(30150002, GControlsSystem.ThisAssembly, ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    /// <summary>
    /// Stamps every current, not yet accepted row that has the same key values as the given row,
    /// not just that row.
    /// </summary>
    public void AcceptControlsResults(
      GControlsSystemDataSet.ControlsResultsRow row,
      bool newTransaction)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // The user may accept only rows whose ixs_fun_akt equals SessionInfo.IxsFun, unless
        // database parameter gin_dsg_acpt is true (it defaults to false). Otherwise a
        // GNonFatalException is thrown.
        if (!this.IsUzivatelVlastnikemZaznamu(row.ixs_fun_akt, SessionInfo.IxsFun) && !ServerContext.GetConfiguration().GetDatabaseParameter("gin_dsg_acpt", false))
          throw new GNonFatalException(30100002, 30150001);
        this.AkceptaceZaznamu(row);
        // With newTransaction false, this method does not commit; the caller owns the commit.
        if (newTransaction)
          Database.Commit();
      }
      catch (GException ex)
      {
        Database.Rollback();
        throw ex;
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GException(23200562, GControlsSystem.ThisAssembly, ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    private bool IsUzivatelVlastnikemZaznamu(GString vlastnikZaznamu, GString prihlasenyUzivatel) => vlastnikZaznamu == prihlasenyUzivatel;

    /// <summary>
    /// Builds one UPDATE and a parameter list whose order must match its ? placeholders:
    /// zmenu_prov, typ_koch, typ_kobj, typ_vkon, then each non-null ixx, then ixs_fun_akt.
    /// </summary>
    private void AkceptaceZaznamu(GControlsSystemDataSet.ControlsResultsRow row)
    {
      List<IGDbType> parameters = new List<IGDbType>()
      {
        (IGDbType) SessionInfo.IxsZmp,
        (IGDbType) row.typ_koch,
        (IGDbType) row.typ_kobj,
        (IGDbType) row.typ_vkon
      };
      if (!((GDbType) row.ixx_1).IsNull)
        parameters.Add((IGDbType) new GString(row.ixx_1.BaseValueTrimmed));
      if (!((GDbType) row.ixx_2).IsNull)
        parameters.Add((IGDbType) new GString(row.ixx_2.BaseValueTrimmed));
      if (!((GDbType) row.ixx_3).IsNull)
        parameters.Add((IGDbType) new GString(row.ixx_3.BaseValueTrimmed));
      parameters.Add((IGDbType) row.ixs_fun_akt);
      // All four {0} slots take the Sysdate text, and {1}..{3} follow the same null tests as
      // above. The conditions dat_navedomi IS NULL and aktivita = 100 leave rows that are already
      // stamped untouched, so repeating the call changes nothing more.
      string str = string.Format("UPDATE vas.gindkon SET dat_navedomi = {0},dat_zmena = {0},zmenu_prov = ? WHERE por_cis_kon IN (SELECT por_cis_kon FROM vas.ginlkon WHERE typ_koch = ?) AND typ_kobj = ? AND typ_vkon = ? AND dat_od <= {0} AND dat_do > {0} AND ixx_1 {1} AND ixx_2 {2} AND ixx_3 {3} AND ixs_fun_akt = ? AND dat_navedomi IS NULL AND aktivita = 100", (object) Database.DBConst.Sysdate, ((GDbType) row.ixx_1).IsNull ? (object) "IS NULL" : (object) "= ?", ((GDbType) row.ixx_2).IsNull ? (object) "IS NULL" : (object) "= ?", ((GDbType) row.ixx_3).IsNull ? (object) "IS NULL" : (object) "= ?");
      try
      {
        Database.SQL.Execute(str, parameters.ToArray());
      }
      catch (Exception ex)
      {
        throw new GException(30150003, GControlsSystem.ThisAssembly, ex);
      }
    }

    /// <summary>
    /// Loads one result with every joined lookup text. It returns null when no row matches.
    /// </summary>
    public GControlsSystemDataSet.ControlsResultsRow GetControlsResult(
      GInt32 porCisDkon,
      bool newTransaction)
    {
      try
      {
        // The argument check is inside the try, so its exception is caught below and rethrown
        // wrapped in a GException.
        if (porCisDkon.IsBlank(true))
          throw new GArgumentNullException(23200563, GControlsSystem.ThisAssembly);
        if (newTransaction)
          this.ReinitServerContext();
        GControlsSystemDataSet dataSet = new GControlsSystemDataSet();
        dataSet.EnforceConstraints = false;
        // The two queries differ only in dat_od. One reads gindkon.dat_od; the other returns
        // ginlkon.dat_zmena as dat_od. Both use inner joins, so a result missing any lookup row
        // yields no row and thus null.
        if (ServerContext.TestMinDbVersion(376, 3, 20, 376, 4, 5))
          this.FillDataTable((DataTable) dataSet.ControlsResults, "SELECT gindkon.por_cis_dkon,gindkon.por_cis_kon,ginlkon.typ_koch,ginlkon.dat_zmena AS dat_kon,ginckon.typ_koch_txt,ginckon.ixs_alv,ginckon.typ_aku,gindkon.typ_kobj,ginctob.typ_kobj_txt,ginctob.typ_ag,ginctag.zkr_ag,gindkon.typ_vkon,ginctvk.typ_vkon_txt,gindkon.zav_kon,ginczvk.zav_kon_txt,gindkon.dat_od,gindkon.dat_do,gindkon.ixx_1,gindkon.ixx_2,gindkon.ixx_3,gindkon.ixs_fun_akt,ginsfun.nazev_rf,gindkon.dat_navedomi,gindkon.txt_1,gindkon.txt_2,gindkon.txt_3,gindkon.ixb_pri,(SELECT popis FROM vas.wflsixb WHERE ixb = gindkon.ixb_pri) AS popis_pri,gindkon.por_cis_oav,(SELECT dat_zmena FROM vas.ginloaz WHERE por_cis_oav = gindkon.por_cis_oav) AS dat_avi,(SELECT mail FROM vas.ginloaz WHERE por_cis_oav = gindkon.por_cis_oav) AS mail FROM vas.gindkon gindkon,vas.ginlkon ginlkon,vas.ginckon ginckon,vas.ginctob ginctob,vas.ginctag ginctag,vas.ginctvk ginctvk,vas.ginczvk ginczvk,vas.ginsfun ginsfun WHERE ginlkon.por_cis_kon = gindkon.por_cis_kon AND ginckon.typ_koch = ginlkon.typ_koch AND ginctob.typ_kobj = gindkon.typ_kobj AND ginctag.typ_ag = ginctob.typ_ag AND ginctvk.typ_vkon = gindkon.typ_vkon AND ginczvk.zav_kon = gindkon.zav_kon AND ginsfun.ixs_fun = gindkon.ixs_fun_akt AND gindkon.por_cis_dkon = ?", (IGDbType) porCisDkon);
        else
          this.FillDataTable((DataTable) dataSet.ControlsResults, "SELECT gindkon.por_cis_dkon,gindkon.por_cis_kon,ginlkon.typ_koch,ginlkon.dat_zmena AS dat_kon,ginckon.typ_koch_txt,ginckon.ixs_alv,ginckon.typ_aku,gindkon.typ_kobj,ginctob.typ_kobj_txt,ginctob.typ_ag,ginctag.zkr_ag,gindkon.typ_vkon,ginctvk.typ_vkon_txt,gindkon.zav_kon,ginczvk.zav_kon_txt,ginlkon.dat_zmena AS dat_od,gindkon.dat_do,gindkon.ixx_1,gindkon.ixx_2,gindkon.ixx_3,gindkon.ixs_fun_akt,ginsfun.nazev_rf,gindkon.dat_navedomi,gindkon.txt_1,gindkon.txt_2,gindkon.txt_3,gindkon.ixb_pri,(SELECT popis FROM vas.wflsixb WHERE ixb = gindkon.ixb_pri) AS popis_pri,gindkon.por_cis_oav,(SELECT dat_zmena FROM vas.ginloaz WHERE por_cis_oav = gindkon.por_cis_oav) AS dat_avi,(SELECT mail FROM vas.ginloaz WHERE por_cis_oav = gindkon.por_cis_oav) AS mail FROM vas.gindkon gindkon,vas.ginlkon ginlkon,vas.ginckon ginckon,vas.ginctob ginctob,vas.ginctag ginctag,vas.ginctvk ginctvk,vas.ginczvk ginczvk,vas.ginsfun ginsfun WHERE ginlkon.por_cis_kon = gindkon.por_cis_kon AND ginckon.typ_koch = ginlkon.typ_koch AND ginctob.typ_kobj = gindkon.typ_kobj AND ginctag.typ_ag = ginctob.typ_ag AND ginctvk.typ_vkon = gindkon.typ_vkon AND ginczvk.zav_kon = gindkon.zav_kon AND ginsfun.ixs_fun = gindkon.ixs_fun_akt AND gindkon.por_cis_dkon = ?", (IGDbType) porCisDkon);
        if (dataSet.ControlsResults.Count > 0)
        {
          StringBuilder stringBuilder = new StringBuilder(1024);
          bool newSentence = true;
          // txt_1 uses BaseValueTrimmed, but txt_2 and txt_3 use TrimEnd(), which strips only
          // trailing white space. Their leading spaces survive when they continue an '&' piece.
          // Unlike the list methods, txt_1..txt_3 are kept here.
          this.JoinControlsResultsTexts(stringBuilder, dataSet.ControlsResults.Rows[0].txt_1.BaseValueTrimmed, ref newSentence);
          this.JoinControlsResultsTexts(stringBuilder, dataSet.ControlsResults.Rows[0].txt_2.BaseValue.TrimEnd(new char[0]), ref newSentence);
          this.JoinControlsResultsTexts(stringBuilder, dataSet.ControlsResults.Rows[0].txt_3.BaseValue.TrimEnd(new char[0]), ref newSentence);
          dataSet.ControlsResults.Rows[0].txt = new GString(stringBuilder.ToString());
          dataSet.ControlsResults.AcceptChanges();
          return dataSet.ControlsResults.Rows[0];
        }
        return null;
      }
      catch (Exception ex)
      {
        throw new GException(23200564, GControlsSystem.ThisAssembly, ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    /// <summary>
    /// Lists the rows matching the filters from live and archive tables, with no current-date limit
    /// and no grouping.
    /// </summary>
    public GControlsSystemDataSet.ControlsResultsDataTable GetControlsHistory(
      bool newTransaction,
      params GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        GControlsSystemDataSet controlsSystemDataSet = new GControlsSystemDataSet();
        controlsSystemDataSet.EnforceConstraints = false;
        // Two builders are needed: the live part of the UNION refers to gindkon and ginlkon, while
        // the archive part refers to gindkonxx and ginlkonxx.
        GWhereBuilder gwhereBuilder1 = this.ConstructControlsHistoryFilter(filters, false);
        GWhereBuilder archiveWhere = this.ConstructControlsHistoryFilter(filters, true);
        // Values must be bound in placeholder order, that is the live part's values first and then
        // the archive part's. UNION drops identical rows, and ORDER BY 1 DESC puts the highest
        // por_cis_dkon first. In the archive part, dat_avi and mail are looked up in both ginloaz
        // and ginloazxx.
        if (ServerContext.TestMinDbVersion(376, 3, 20, 376, 4, 5))
          this.FillDataTable((DataTable) controlsSystemDataSet.ControlsResults, "SELECT gindkon.por_cis_dkon,ginlkon.dat_zmena AS dat_kon,(SELECT zav_kon_txt FROM vas.ginczvk WHERE zav_kon = gindkon.zav_kon) AS zav_kon_txt,gindkon.dat_od,gindkon.dat_do,gindkon.dat_navedomi,gindkon.txt_1,gindkon.txt_2,gindkon.txt_3,(SELECT dat_zmena FROM vas.ginloaz WHERE por_cis_oav = gindkon.por_cis_oav) AS dat_avi,(SELECT mail FROM vas.ginloaz WHERE por_cis_oav = gindkon.por_cis_oav) AS mail FROM vas.gindkon gindkon,vas.ginlkon ginlkon,vas.ginctob ginctob WHERE ginlkon.por_cis_kon = gindkon.por_cis_kon AND ginctob.typ_kobj = gindkon.typ_kobj AND " + gwhereBuilder1.WhereQM + " UNION SELECT gindkonxx.por_cis_dkon,ginlkonxx.dat_zmena AS dat_kon,(SELECT zav_kon_txt FROM vas.ginczvk WHERE zav_kon = gindkonxx.zav_kon) AS zav_kon_txt,gindkonxx.dat_od,gindkonxx.dat_do,gindkonxx.dat_navedomi,gindkonxx.txt_1,gindkonxx.txt_2,gindkonxx.txt_3,(SELECT dat_zmena FROM vas.ginloaz WHERE por_cis_oav = gindkonxx.por_cis_oav UNION SELECT dat_zmena FROM vas.ginloazxx WHERE por_cis_oav = gindkonxx.por_cis_oav) AS dat_avi,(SELECT mail FROM vas.ginloaz WHERE por_cis_oav = gindkonxx.por_cis_oav UNION SELECT mail FROM vas.ginloazxx WHERE por_cis_oav = gindkonxx.por_cis_oav) AS mail FROM vas.gindkonxx gindkonxx,vas.ginlkonxx ginlkonxx,vas.ginctob ginctob WHERE ginlkonxx.por_cis_kon = gindkonxx.por_cis_kon AND ginctob.typ_kobj = gindkonxx.typ_kobj AND " + archiveWhere.WhereQM + " ORDER BY 1 DESC", gwhereBuilder1.WhereValuesUnion(archiveWhere));
        else
          this.FillDataTable((DataTable) controlsSystemDataSet.ControlsResults, "SELECT gindkon.por_cis_dkon,ginlkon.dat_zmena AS dat_kon,(SELECT zav_kon_txt FROM vas.ginczvk WHERE zav_kon = gindkon.zav_kon) AS zav_kon_txt,ginlkon.dat_zmena AS dat_od,gindkon.dat_do,gindkon.dat_navedomi,gindkon.txt_1,gindkon.txt_2,gindkon.txt_3,(SELECT dat_zmena FROM vas.ginloaz WHERE por_cis_oav = gindkon.por_cis_oav) AS dat_avi,(SELECT mail FROM vas.ginloaz WHERE por_cis_oav = gindkon.por_cis_oav) AS mail FROM vas.gindkon gindkon,vas.ginlkon ginlkon,vas.ginctob ginctob WHERE ginlkon.por_cis_kon = gindkon.por_cis_kon AND ginctob.typ_kobj = gindkon.typ_kobj AND " + gwhereBuilder1.WhereQM + " UNION SELECT gindkonxx.por_cis_dkon,ginlkonxx.dat_zmena AS dat_kon,(SELECT zav_kon_txt FROM vas.ginczvk WHERE zav_kon = gindkonxx.zav_kon) AS zav_kon_txt,ginlkonxx.dat_zmena AS dat_od,gindkonxx.dat_do,gindkonxx.dat_navedomi,gindkonxx.txt_1,gindkonxx.txt_2,gindkonxx.txt_3,(SELECT dat_zmena FROM vas.ginloaz WHERE por_cis_oav = gindkonxx.por_cis_oav UNION SELECT dat_zmena FROM vas.ginloazxx WHERE por_cis_oav = gindkonxx.por_cis_oav) AS dat_avi,(SELECT mail FROM vas.ginloaz WHERE por_cis_oav = gindkonxx.por_cis_oav UNION SELECT mail FROM vas.ginloazxx WHERE por_cis_oav = gindkonxx.por_cis_oav) AS mail FROM vas.gindkonxx gindkonxx,vas.ginlkonxx ginlkonxx,vas.ginctob ginctob WHERE ginlkonxx.por_cis_kon = gindkonxx.por_cis_kon AND ginctob.typ_kobj = gindkonxx.typ_kobj AND " + archiveWhere.WhereQM + " ORDER BY 1 DESC", gwhereBuilder1.WhereValuesUnion(archiveWhere));
        this.JoinControlsResultsTexts(controlsSystemDataSet.ControlsResults);
        controlsSystemDataSet.AcceptChanges();
        return controlsSystemDataSet.ControlsResults;
      }
      catch (Exception ex)
      {
        throw new GException(23200565, GControlsSystem.ThisAssembly, ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    private GWhereBuilder ConstructControlsResultsFilter(
      GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters)
    {
      GWhereBuilder gwhereBuilder = new GWhereBuilder(new GWhere[0]);
      foreach (GFilter<GControlsSystemCommon.GControlsResultsFilter> filter in filters)
      {
        GWhere gwhere = new GWhere((IGFilter) filter);
        switch (filter.FilterId)
        {
          case GControlsSystemCommon.GControlsResultsFilter.typ_aku:
            gwhere.Column = "b." + filter.FilterId.ToString();
            break;
          case GControlsSystemCommon.GControlsResultsFilter.dat_kon:
            // dat_kon is not a real column: the select list produces it from ginlkon.dat_zmena, so
            // the filter must name that.
            gwhere.Column = "b.dat_zmena";
            break;
          case GControlsSystemCommon.GControlsResultsFilter.typ_kobj_txt:
            gwhere.Column = "c." + filter.FilterId.ToString();
            break;
          default:
            gwhere.Column = "a." + filter.FilterId.ToString();
            break;
        }
        gwhereBuilder.Add(gwhere);
      }
      return gwhereBuilder;
    }

    /// <summary>
    /// One StringBuilder is reused for all rows. It is cleared and newSentence is reset after each
    /// row, so text never carries over to the next row.
    /// </summary>
    private void JoinControlsResultsTexts(
      GControlsSystemDataSet.ControlsResultsDataTable table)
    {
      StringBuilder stringBuilder = new StringBuilder(1024);
      bool newSentence = true;
      foreach (GControlsSystemDataSet.ControlsResultsRow row in table)
      {
        this.JoinControlsResultsTexts(stringBuilder, row.txt_1.BaseValueTrimmed, ref newSentence);
        this.JoinControlsResultsTexts(stringBuilder, row.txt_2.BaseValue.TrimEnd(new char[0]), ref newSentence);
        this.JoinControlsResultsTexts(stringBuilder, row.txt_3.BaseValue.TrimEnd(new char[0]), ref newSentence);
        row.txt = new GString(stringBuilder.ToString());
        ((GDbType) row.txt_1).IsNull = true;
        ((GDbType) row.txt_2).IsNull = true;
        ((GDbType) row.txt_3).IsNull = true;
        stringBuilder.Clear();
        newSentence = true;
      }
    }

    /// <summary>
    /// Same mapping as ConstructControlsResultsFilter, but with table-name prefixes, plus "xx" for
    /// the archive tables. Example: typ_aku becomes "ginlkonxx.typ_aku" when archiveTable is true,
    /// and dat_kon becomes "ginlkon.dat_zmena" when it is false. typ_kobj_txt stays
    /// "ginctob.typ_kobj_txt" in both, since both parts join the same ginctob.
    /// </summary>
    private GWhereBuilder ConstructControlsHistoryFilter(
      GFilter<GControlsSystemCommon.GControlsResultsFilter>[] filters,
      bool archiveTable)
    {
      GWhereBuilder gwhereBuilder = new GWhereBuilder(new GWhere[0]);
      string str = archiveTable ? "xx" : string.Empty;
      foreach (GFilter<GControlsSystemCommon.GControlsResultsFilter> filter in filters)
      {
        GWhere gwhere = new GWhere((IGFilter) filter);
        switch (filter.FilterId)
        {
          case GControlsSystemCommon.GControlsResultsFilter.typ_aku:
            gwhere.Column = string.Format("ginlkon{0}.{1}", (object) str, (object) filter.FilterId);
            break;
          case GControlsSystemCommon.GControlsResultsFilter.dat_kon:
            gwhere.Column = string.Format("ginlkon{0}.dat_zmena", (object) str);
            break;
          case GControlsSystemCommon.GControlsResultsFilter.typ_kobj_txt:
            gwhere.Column = "ginctob." + filter.FilterId.ToString();
            break;
          default:
            gwhere.Column = string.Format("gindkon{0}.{1}", (object) str, (object) filter.FilterId);
            break;
        }
        gwhereBuilder.Add(gwhere);
      }
      return gwhereBuilder;
    }

    /// <summary>
    /// Appends one piece to joinedText, and newSentence tracks whether the next piece starts a
    /// sentence. An empty piece is skipped and leaves the state unchanged.
    /// </summary>
    private void JoinControlsResultsTexts(
      StringBuilder joinedText,
      string text,
      ref bool newSentence)
    {
      if (!(text != string.Empty))
        return;
      // A space goes only before a piece that starts a sentence. A piece following an '&' piece is
      // appended directly, so any spacing must come from its own text.
      if (newSentence && joinedText.Length > 0)
        joinedText.Append(' ');
      // A trailing '&' is dropped, no full stop is added, and the next piece continues the same
      // sentence.
      if (text.EndsWith("&"))
      {
        joinedText.Append(newSentence ? text.Substring(0, text.Length - 1).ToUpperFirstLetter() : text.Substring(0, text.Length - 1));
        newSentence = false;
      }
      else
      {
        // A starting piece goes through ToUpperFirstLetter unless the buffer ends with ','. A full
        // stop is added unless the piece ends with '.', ',', '?' or '!'. Example: "result&", " is
        // ok", "next" give ToUpperFirstLetter("result") + " is ok." + " " +
        // ToUpperFirstLetter("next") + ".". With "a," then "b", the result is
        // ToUpperFirstLetter("a,") + " b.", because the comma blocks ToUpperFirstLetter on "b".
        joinedText.Append(newSentence && (joinedText.Length == 0 || joinedText[joinedText.Length - 1] != ',') ? text.ToUpperFirstLetter() : text);
        if (!text.EndsWith(".") && !text.EndsWith(",") && !text.EndsWith("?") && !text.EndsWith("!"))
          joinedText.Append('.');
        newSentence = true;
      }
    }
  }
}
