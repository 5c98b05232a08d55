/*
 * Reads and saves one row of vas.wflvesp, keyed by the pair ixp and ixs_esu. The read fills a
 * typed table and adds mvkraj, looked up from vas.wflsmvo through mvokr. The save counts existing
 * rows to choose a mode flag, then runs gspg_edit_wflvesp. Each operation has an overload without
 * newTransaction that passes true. With true, the method reinitialises the server context, commits
 * and disconnects on its own; with false, it works inside the caller's context and leaves commit
 * and disconnect to the caller.
 */
using System;
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Database, ServerContext, SessionInfo, FillDataTable, TrimDataRow, ComMode, ReinitServerContext
  /// and CondDbDisconnect are not declared here and come from the GAppLogic base class.
  /// </summary>
  public class GWflvesp : GAppLogic, IGWflvesp
  {
    
    /// <summary>
    /// Nacte uplny detail postaveni subjektu ke spisu
    /// </summary>
    public PostSubjNaSpisuDataSet.PostSubjNaSpisuRow NactiDetailPostaveniSubjektuKeSpisu(GString ixp, GString ixsEsu)
    {
      // Adds newTransaction = true, so the read sets up and releases its own context.
      return NactiDetailPostaveniSubjektuKeSpisu(ixp, ixsEsu, true);
    }

    /// <summary>
    /// Nacte uplny detail postaveni subjektu ke spisu
    /// </summary>
    public PostSubjNaSpisuDataSet.PostSubjNaSpisuRow NactiDetailPostaveniSubjektuKeSpisu(GString ixp, GString ixsEsu, bool newTransaction)
    {
      // Both keys are required because the query matches on both. A null or empty key throws
      // before any database work is done.
      if (ixp.IsNullOrEmpty || ixsEsu.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23402491);
      }

      // Only a call that owns the transaction reinitialises the context; the finally block below
      // uses the same flag to decide whether to disconnect.
      if (newTransaction)
      {
        ReinitServerContext();
      }

      PostSubjNaSpisuDataSet postSubjDataSet = new PostSubjNaSpisuDataSet();
      // With constraints off, the fill does not reject rows that break the typed table's
      // constraints. Duplicate rows are therefore loaded and caught by the row count check after
      // the try.
      postSubjDataSet.EnforceConstraints = false;
      try
      {
        // The column list has no trailing comma, so the FROM clause appended next completes it.
        // mvkraj is not a wflvesp column: a scalar subquery on wflsmvo fetches it by matching
        // mvokr, and it yields NULL when no wflsmvo row matches.
        string sel = "SELECT wflvesp.ixp," +
                                "wflvesp.ixs_esu," +
                                "wflvesp.s_oznamovatel," +
                                "wflvesp.s_svedek," +
                                "wflvesp.s_omez_na_svob," +
                                "wflvesp.omezeni_duvod," +
                                "wflvesp.dat_omezeni_od," +
                                "wflvesp.dat_omezeni_do," +
                                "wflvesp.s_cela," +
                                "wflvesp.s_poskozeny," +
                                "wflvesp.s_mrtvola," + 
                                "wflvesp.s_pohresovany," +
                                "wflvesp.s_ostatni," +
                                "wflvesp.s_podezrely," +
                                "wflvesp.s_policista," +
                                "wflvesp.dat_u_pcr_od," +
                                "wflvesp.dat_u_pcr_do," +
                                "wflvesp.hodnost," +
                                "wflvesp.osobni_ev_cislo," +
                                "wflvesp.sluzebne_zarazeni," +
                                "wflvesp.s_vedouci_funkce," +
                                "wflvesp.utvar," +
                                "wflvesp.aktivita," +
                                "wflvesp.poznamka," +
                                "wflvesp.dat_zmena," +
                                "wflvesp.zmenu_prov," +
                                "wflvesp.mvokr," +
                                "(SELECT wflsmvo.mvkraj FROM vas.wflsmvo wflsmvo WHERE wflsmvo.mvokr = wflvesp.mvokr)" +
                                " as mvkraj," +
                                "wflvesp.s_zam_policie," +
                                "wflvesp.byvaly_policista," +
                                "wflvesp.dat_zkus_od," +
                                "wflvesp.dat_zkus_do," +
                                "wflvesp.s_cin_ve_sluzbe," +
                                "wflvesp.s_stezovatel," +
                                "wflvesp.ixs_lpc";        
                                
        // The statement ends at WHERE; the conditions are handed to FillDataTable separately as
        // the where builder.
        sel += " FROM vas.wflvesp wflvesp WHERE ";

        // Both keys are compared for equality, so a well-formed table returns at most one row for
        // the pair.
        GWhereBuilder where = new GWhereBuilder();
        where.Add("wflvesp.ixp", OperatorEnum.Equals, ixp);
        where.Add("wflvesp.ixs_esu", OperatorEnum.Equals, ixsEsu);

        // The SQL text and its conditions are logged as two separate entries under the same
        // category.
        ServerContext.Log.Write("Wfl.S.wflvesp",
                                "DetailPostaveniSubjektuKeSpisu " + sel);

        ServerContext.Log.Write("Wfl.S.wflvesp",
                                "DetailPostaveniSubjektuKeSpisu " + where.ToString());
      
        FillDataTable(postSubjDataSet.PostSubjNaSpisu, sel, where);
      }
      catch (Exception e)
      {
        // Any read failure is wrapped with ixsEsu and ixp as text, in that order: file key first,
        // then subject key.
        throw new GWflServerException(23402490, 23421467, e, ixsEsu.ToString(), ixp.ToString());
      }
      finally
      {
        // The disconnect runs on success and on failure alike, but only when this call opened the
        // context.
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
      // Several matching rows raise an error instead of picking one. This check runs after the
      // finally block, so the connection has already been released.
      if (postSubjDataSet.PostSubjNaSpisu.Rows.Count > 1)
      {
        throw new GWflServerException(23402492, 23421468, ixsEsu.ToString(), ixp.ToString());
      }
      // A missing row yields null rather than an exception, so callers must test the result.
      if (postSubjDataSet.PostSubjNaSpisu.Rows.Count == 0)
      {
        return null;
      }
      
      // The single row is trimmed in place. The returned row still belongs to the local dataset's
      // table.
      TrimDataRow(postSubjDataSet.PostSubjNaSpisu[0]);

      return postSubjDataSet.PostSubjNaSpisu[0];
    }

    /// <summary> 
    /// Uloží do databáze postavení fyzické osoby ke spisu 
    /// </summary> 
    /// <param name="ixp">Index fyzické osoby.</param> 
    /// <param name="ixsEsu">Index spisu.</param>
    /// <param name="sOznamovatel">Oznamovatel.</param> 
    /// <param name="sSvedek">Svědek.</param> 
    /// <param name="sOmezNaSvob">Omezen na svobodě.</param> 
    /// <param name="omezeniDuvod">Důvod omezení</param> 
    /// <param name="datOmezeniOd">Datum omezení od.</param>
    /// <param name="datOmezeniDo">Datum omezení do.</param>
    /// <param name="sCela">Celá.</param> 
    /// <param name="sPoskozeny">Poškozený.</param> 
    /// <param name="sMrtvola">Mrtvola.</param> 
    /// <param name="sPohresovany">Pohřešovaný.</param> 
    /// <param name="sOstatni">Ostatní.</param>
    /// <param name="sPodezrely">Podezřelý.</param> 
    /// <param name="sPolicista">Policista.</param> 
    /// <param name="sStezovatel">Stěžovatel.</param> 
    /// <param name="datUPcrOd">Datum od policie České republiky.</param> 
    /// <param name="datUPcrDo">Datum do policie České republiky.</param>
    /// <param name="hodnost">Hodnost.</param> 
    /// <param name="osobniEvCislo">Osobní evidenční číslo.</param> 
    /// <param name="sluzebneZaraz">Služebně zařazen.</param> 
    /// <param name="sVedouciFunkce">Vedoucí funkce.</param> 
    /// <param name="utvar">Útvar.</param> 
    /// <param name="mvokr">Okres.</param> 
    /// <param name="aktivita">Aktivita.</param> 
    /// <param name="poznamka">Poznámka.</param> 
    /// <param name="sZamPolicie">Zaměstnanec policie</param>
    /// <param name="byvalyPolicista">Bývalý policista</param>
    /// <param name="datZkusOd">Datum zkoušky od</param>
    /// <param name="datZkusDo">Datum zkoušky do</param> 
    /// <param name="sCinVeSluzbe">Čin ve službě</param> 
    /// <param name="datZmena">Datum změny.</param> 
    public void UlozeniPostaveniSubjektuKeSpisu(GString ixp, GString ixsEsu,
                                                GInt16 sOznamovatel, GInt16 sSvedek, GInt16 sOmezNaSvob, GString omezeniDuvod, GDateTime datOmezeniOd, GDateTime datOmezeniDo,
                                                GInt16 sCela, GInt16 sPoskozeny, GInt16 sMrtvola, GInt16 sPohresovany, GInt16 sOstatni, GInt16 sPodezrely, GInt16 sPolicista, GInt16 sStezovatel,
                                                GDateTime datUPcrOd, GDateTime datUPcrDo,
                                                GInt16 hodnost, GString osobniEvCislo, GInt16 sluzebneZaraz, GInt16 sVedouciFunkce, GString utvar, GString mvokr, GInt16 aktivita, GString poznamka, GInt16 sZamPolicie,
                                                GInt16 byvalyPolicista, GDateTime datZkusOd, GDateTime datZkusDo, GInt16 sCinVeSluzbe, GDateTime datZmena)
    {
      // Forwards every argument unchanged and adds newTransaction = true, so the save commits and
      // disconnects on its own.
      UlozeniPostaveniSubjektuKeSpisu(ixp, ixsEsu,
                                                sOznamovatel, sSvedek, sOmezNaSvob, omezeniDuvod, datOmezeniOd, datOmezeniDo,
                                                sCela, sPoskozeny, sMrtvola, sPohresovany, sOstatni, sPodezrely, sPolicista, sStezovatel, datUPcrOd, datUPcrDo,
                                                hodnost, osobniEvCislo, sluzebneZaraz, sVedouciFunkce, utvar, mvokr, aktivita, poznamka, sZamPolicie, byvalyPolicista,
                                                datZkusOd, datZkusDo, sCinVeSluzbe, datZmena, true);
    }

    /// <summary> 
    /// Uloží do databáze postavení fyzické osoby ke spisu 
    /// </summary> 
    /// <param name="ixp">Index fyzické osoby.</param> 
    /// <param name="ixsEsu">Index spisu.</param>
    /// <param name="sOznamovatel">Oznamovatel.</param> 
    /// <param name="sSvedek">Svědek.</param> 
    /// <param name="sOmezNaSvob">Omezen na svobodě.</param> 
    /// <param name="omezeniDuvod">Důvod omezení</param> 
    /// <param name="datOmezeniOd">Datum omezení od.</param>
    /// <param name="datOmezeniDo">Datum omezení do.</param>
    /// <param name="sCela">Celá.</param> 
    /// <param name="sPoskozeny">Poškozený.</param> 
    /// <param name="sMrtvola">Mrtvola.</param> 
    /// <param name="sPohresovany">Pohřešovaný.</param> 
    /// <param name="sOstatni">Ostatní.</param>
    /// <param name="sPodezrely">Podezřelý.</param> 
    /// <param name="sPolicista">Policista.</param> 
    /// <param name="sStezovatel">Stěžovatel.</param> 
    /// <param name="datUPcrOd">Datum od policie České republiky.</param> 
    /// <param name="datUPcrDo">Datum do policie České republiky.</param>
    /// <param name="hodnost">Hodnost.</param> 
    /// <param name="osobniEvCislo">Osobní evidenční číslo.</param> 
    /// <param name="sluzebneZaraz">Služebně zařazen.</param> 
    /// <param name="sVedouciFunkce">Vedoucí funkce.</param> 
    /// <param name="utvar">Útvar.</param> 
    /// <param name="mvokr">Okres.</param> 
    /// <param name="aktivita">Aktivita.</param> 
    /// <param name="poznamka">Poznámka.</param> 
    /// <param name="sZamPolicie">Zaměstnanec policie</param>
    /// <param name="byvalyPolicista">Bývalý policista</param>
    /// <param name="datZkusOd">Datum zkoušky od</param>
    /// <param name="datZkusDo">Datum zkoušky do</param> 
    /// <param name="sCinVeSluzbe">Čin ve službě</param> 
    /// <param name="datZmena">Datum změny.</param> 
    public void UlozeniPostaveniSubjektuKeSpisu(GString ixp, GString ixsEsu,
                                                GInt16 sOznamovatel, GInt16 sSvedek, GInt16 sOmezNaSvob, GString omezeniDuvod, GDateTime datOmezeniOd, GDateTime datOmezeniDo,
                                                GInt16 sCela, GInt16 sPoskozeny, GInt16 sMrtvola, GInt16 sPohresovany, GInt16 sOstatni, GInt16 sPodezrely, GInt16 sPolicista, GInt16 sStezovatel,
                                                GDateTime datUPcrOd, GDateTime datUPcrDo,
                                                GInt16 hodnost, GString osobniEvCislo, GInt16 sluzebneZaraz, GInt16 sVedouciFunkce, GString utvar, GString mvokr, GInt16 aktivita, GString poznamka, GInt16 sZamPolicie, 
                                                GInt16 byvalyPolicista, GDateTime datZkusOd, GDateTime datZkusDo, GInt16 sCinVeSluzbe, GDateTime datZmena, bool newTransaction)
    {
      // The same two keys identify the row to save. If either is missing, the method stops before
      // the context is touched.
      if (ixp.IsNullOrEmpty || ixsEsu.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23402497);
      }

      if (newTransaction)
      {
        ReinitServerContext();
      }

      gspg_edit_wflvesp editWflVESp = new gspg_edit_wflvesp(Database);
      try
      {
        // The flag starts as "U" and becomes "I" only when the count finds no row for the pair.
        // For example, a first save for a new pair counts 0 and sends "I"; a later save counts 1
        // and sends "U".
        GString zaloha = new GString("U");
        // string.Format with no arguments only returns the text. The two ? placeholders correspond
        // to ixp and ixsEsu, passed in that order.
        string sel = string.Format("SELECT COUNT(*) FROM vas.wflvesp wflvesp WHERE wflvesp.ixp = ? AND wflvesp.ixs_esu = ?");
        if (Database.SQL.SelectCount(sel, ixp, ixsEsu) == 0)
        {
          zaloha = "I";
        }
        // The arguments run: SessionInfo.LogPorCislo, the commit mode from
        // ComMode(newTransaction), the mode flag, both keys, then the row values, and finally
        // SessionInfo.IxsZmp. The police-service and trial date pairs are cast to GDate, while
        // datOmezeniOd, datOmezeniDo and datZmena are passed as GDateTime.
        editWflVESp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), zaloha, ixp, ixsEsu,
                                                  sOznamovatel, sSvedek, sOmezNaSvob, omezeniDuvod, datOmezeniOd,
                                                  datOmezeniDo, sCela, sPoskozeny, 
                                                  sMrtvola, sPohresovany, sOstatni, sPodezrely, sPolicista, sStezovatel,
                                                  (GDate)datUPcrOd, (GDate)datUPcrDo, 
                                                  hodnost, osobniEvCislo, sluzebneZaraz, sVedouciFunkce, utvar, mvokr, aktivita, poznamka, sZamPolicie, byvalyPolicista,
                                                  (GDate)datZkusOd, (GDate)datZkusDo, sCinVeSluzbe, datZmena, SessionInfo.IxsZmp);
        editWflVESp.Execute();
        // Commit happens only when this call owns the transaction; with false, the caller commits
        // later together with its other work.
        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (GFatalSplException e)
      {
        // Every failure path rolls back, whatever the value of newTransaction.
        Database.Rollback();
        // Fatal procedure errors become a server exception. Non-fatal ones below become
        // GNonFatalException carrying UserErrorText. Anything else is wrapped with its own codes.
        // The general Exception handler must stay last, because C# rejects a catch clause placed
        // after a broader one that already catches its type.
        throw new GWflServerException(23402498, 23421471, e);
      }
      catch (GNonFatalSplException e)
      {
        Database.Rollback();
        // Only this path passes the procedure's user-facing text on to the caller.
        throw new GNonFatalException(23402499, 23410000, e, e.UserErrorText);
      }
      catch (Exception e)
      {
        Database.Rollback();
        throw new GWflServerException(23402495, 23421473, e);
      }
      finally
      {
        // The disconnect comes after the commit or rollback, and only when this call reinitialised
        // the context.
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
  }
}
