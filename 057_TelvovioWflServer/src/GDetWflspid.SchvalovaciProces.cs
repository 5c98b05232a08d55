/*
 * Creates and prepares requests in an approval/signing chain, and computes working-day deadlines,
 * by calling stored-procedure wrappers (gspg_...). Each core method follows the same sequence. It
 * optionally reinitializes the server context, fills the wrapper's positional input parameters
 * (usually the session log number and a constant 0 first), executes it, optionally commits, and
 * returns an output field. Overloads without a trailing bool forward true, so they run standalone.
 * Dispatcher overloads use ServerContext.TestMinDbVersion to pick the procedure variant the
 * connected database supports, and drop any arguments the older variant cannot take. On failure,
 * the catch blocks roll back and rethrow. Fatal procedure errors and unexpected exceptions become
 * GWflServerException, and non-fatal ones become GNonFatalException with the user error text.
 */
using System;
using System.Runtime.Remoting;
using System.Security.Cryptography;

using Telvovio.General;
using Telvovio.Wfl.Server;
using Telvovio.Wfl.Interface;
//using Telvovio.Wfl.Server.spg; // namespace declared by no part
//using Telvovio.Esu.Server; // namespace declared by no part
using Telvovio.Esu.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  ///  Reprezentuje servesr-side verzi komponenty .NET/logic/ctrl/GDetWflspid.cs.
  /// </summary>
  public partial class GDetWflspid : GWflsixp
  {

    /**
       <summary>PridejZadostOPodpis metoda pro vytvoření nové žádosti v podepisovacím řetězci</summary>
       <returns>Return-> GInt32(v_ser_cislo)- pořadové číslo vytvořené žádosti</returns>
    */
    public GInt32 PridejZadostOPodpis(GString ixp, GString ixsFunOd, GString ixsFunKomu, GInt16 typPozad,
              GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp,
              GInt16 krgRsp, GInt16 sPri, GDateTime datVyrizPlan, bool newTransaction)
    {
      // Starts as Null but is only overwritten after a successful execute, and every catch
      // rethrows, so this initial value is never returned.
      GInt32 ret = GInt32.Null;
      // A null reference or empty ixp is rejected before any context or database work, so there is
      // nothing to roll back and the try/finally is never entered.
      if (ixp == null || ixp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(21900594);
      }

      // Only a standalone call refreshes the server context. With newTransaction false, the
      // caller's context and open transaction are reused as they are.
      if (newTransaction)
      {
        this.ReinitServerContext();
      }
      // A missing sPri is sent as 0 instead of a database null. For example, GInt16.Null becomes
      // new GInt16(0), while a value of 3 passes through unchanged.
      if(sPri == null || sPri.IsNull)
      {
        sPri = new GInt16(0);
      }

      // The wrapper is created before the try so that the catch blocks can read its o_lok_err
      // output when building the error.
      gspg_wfl_epk_add2b spl = new gspg_wfl_epk_add2b(Database);
      try
      {
        // Arguments are positional: the session log number and a constant 0 lead, followed by the
        // caller's values in the order SetInParams takes them. Adding a parameter therefore shifts
        // every later one.
        spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsFunOd, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp, krgRsp, sPri, datVyrizPlan);
        spl.Execute();
        // Commit only when this call owns the transaction. Otherwise the new request stays
        // uncommitted until the caller commits or rolls back.
        if (newTransaction)
        {
          Database.Commit();
        }
        // The serial number of the created request is read from the procedure output only after
        // execution succeeded.
        ret = spl.v_ser_cislo;
      }
      catch (GFatalSplException splEx)
      {
        //enum kvuli moznosti odchytavani na urovni MBS
        Database.Rollback();
        // A fatal procedure error is wrapped twice. The trimmed o_lok_err text becomes an inner
        // exception around splEx, and the outer GWflServerException carries the trimmed ixp as its
        // message argument.
        throw new GWflServerException(21900593, 23421416, new Exception((string)spl.o_lok_err.Trimmed, splEx), ixp.BaseValueTrimmed);
      }
      catch (GNonFatalSplException splEx)
      {
        // Rollback runs whatever newTransaction says, so a caller sharing its transaction also
        // loses its own uncommitted work. Non-fatal errors keep splEx.UserErrorText for the user.
        Database.Rollback();
        throw new GNonFatalException(21900595, 23400000, new Exception((string)spl.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
      }
      catch (Exception ex)
      {
        // This general catch must stay after the two procedure-specific ones, because C# rejects a
        // catch that follows one for a base type. It handles failures not reported through the
        // procedure's error types.
        Database.Rollback();
        throw new GWflServerException(21900596, 23421416, ex, ixp.BaseValueTrimmed);
      }
      finally
      {
        // The disconnect pairs with the ReinitServerContext done above. A nested call leaves the
        // connection to its caller.
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
      return ret;
    }


    /**
       <summary>PridejZadostDoEpk metoda pro vytvoření nové žádosti v podepisovacím řetězci</summary>
       <returns>Return-> GInt32(o_ser_cislo)- pořadové číslo vytvořené žádosti</returns>
    */
    public GInt32 PridejZadostDoEpk(GString ixp, GString ixsFunOd, GString ixsFunKomu, GInt16 typPozad,
      GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp,
      GInt16 krgRsp, GInt16 sPri, GDateTime datVyrizPlan, GInt16 priorita, GString uzo, GString ixsFunDo,
      GInt16 primo, GString ucelDistTxt) {
      // Convenience overload: the sender function is taken from the current session's
      // SessionInfo.IxsFun, and the trailing true makes the call run in its own transaction.
      return this.PridejZadostDoEpk(ixp, SessionInfo.IxsFun, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp,
        krgRsp, sPri, datVyrizPlan, priorita, uzo, ixsFunDo, primo, ucelDistTxt, true);
    }


    /**
       <summary>PridejZadostDoEpk metoda pro vytvoření nové žádosti v podepisovacím řetězci</summary>
       <returns>Return-> GInt32(o_ser_cislo)- pořadové číslo vytvořené žádosti</returns>
    */
    public GInt32 PridejZadostDoEpk(GString ixp, GString ixsFunOd, GString ixsFunKomu, GInt16 typPozad,
        GString typPozadTxt, GInt16 aktivita, GString ixbElp, GInt16 serCisloElp, GInt16 typElp,
        GInt16 krgRsp, GInt16 sPri, GDateTime datVyrizPlan, GInt16 priorita, GString uzo, GString ixsFunDo,
        GInt16 primo, GString ucelDistTxt, bool newTransaction) {
      GInt32 ret = GInt32.Null;
      if (ixp == null || ixp.IsNullOrEmpty) {
        throw new GArgumentNullException(21900662);
      }

      if (newTransaction) {
        this.ReinitServerContext();
      }
      // As in PridejZadostOPodpis, an unset sPri is sent to the procedure as 0.
      if (sPri == null || sPri.IsNull) {
        sPri = new GInt16(0);
      }

      // Same flow as PridejZadostOPodpis, but the add2d procedure also takes priorita, uzo,
      // ixsFunDo, primo and ucelDistTxt. It reports the new serial number in o_ser_cislo rather
      // than v_ser_cislo.
      gspg_wfl_epk_add2d spl = new gspg_wfl_epk_add2d(Database);
      try {
        spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsFunOd, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixbElp, serCisloElp, typElp, krgRsp, sPri, 
          datVyrizPlan, priorita, uzo, ixsFunDo, primo, ucelDistTxt);
        spl.Execute();
        if (newTransaction) {
          Database.Commit();
        }
        ret = spl.o_ser_cislo;
      }
      catch (GFatalSplException splEx) {
        //enum kvuli moznosti odchytavani na urovni MBS
        Database.Rollback();
        throw new GWflServerException(21900659, 23421416, new Exception((string)spl.o_lok_err.Trimmed, splEx), ixp.BaseValueTrimmed);
      }
      catch (GNonFatalSplException splEx) {
        Database.Rollback();
        throw new GNonFatalException(21900660, 23400000, new Exception((string)spl.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
      }
      catch (Exception ex) {
        Database.Rollback();
        throw new GWflServerException(21900661, 23421416, ex, ixp.BaseValueTrimmed);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
      return ret;
    }


    /**
       <summary>SchvalovaciProcesPripravUkon metoda pro vytvoření nového podrevizitu a vazby do schvalovacího procesu</summary>
    */
    public void SchvalovaciProcesPripravUkon(GString ixp, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt, GInt16 aktivita,
      GString ixsSpd, GString ixsSro, GInt16 schPov, GInt16 schUroven, GDateTime datPlanVyriz, GInt16 sPri, GInt16 radekSab, Int16 priorita, GInt16 datPozad, GString uzo, GInt16 prizFikceVyrizen, GInt16 akceEpk, GInt16 prizKonv)
    {
      // starsi varianta s velkou mocninou parametru (18 parametru)

      if (ServerContext.TestMinDbVersion(386, 5, 52, 388, 1, 81))
      {
        // When the database passes this version check, PripravUkon3 (add9) receives akceEpk and
        // prizKonv. Both branches use the session's IxsFun as sender, convert uzo from GString to
        // string, and pass true as the final argument.
        this.SchvalovaciProcesPripravUkon3(ixp, SessionInfo.IxsFun, ixsFunKomu, typPozad,
          typPozadTxt, aktivita, ixsSpd, ixsSro, schPov, schUroven, datPlanVyriz, sPri, radekSab, priorita, (string)uzo, datPozad, prizFikceVyrizen, akceEpk, prizKonv, true);
      }
      else
      {
        // Databases below the check get PripravUkon2 (add8), which has no akceEpk or prizKonv
        // parameters, so the caller's values for those two are ignored here.
        this.SchvalovaciProcesPripravUkon2(ixp, SessionInfo.IxsFun, ixsFunKomu, typPozad,
          typPozadTxt, aktivita, ixsSpd, ixsSro, schPov, schUroven, datPlanVyriz, sPri, radekSab, priorita, (string)uzo, datPozad, prizFikceVyrizen, true);
      }
    }


    /// <summary>
    /// Variant without radekSab, where uzo defaults to an empty string and prizFikceVyrizen to 0.
    /// From version 386, 5, 33 it calls PripravUkon2 with radekSab as GInt16.Null and
    /// prizFikceVyrizen wrapped in a GInt16. Below that it falls back to the add7 overload.
    /// </summary>
    public void SchvalovaciProcesPripravUkon(GString ixp, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt,
      GInt16 aktivita, GString ixsSpd, GString ixsSro, GInt16 schPov, GInt16 schUroven, GDateTime datPlanVyriz,
      GInt16 sPri, Int16 priorita, GInt16 datPozad, string uzo = "", int prizFikceVyrizen = 0)
    {
      // starsi varianta s velkou mocninou parametru (18 parametru)

      if (ServerContext.TestMinDbVersion(386, 5, 33))
      {
        this.SchvalovaciProcesPripravUkon2(ixp, SessionInfo.IxsFun, ixsFunKomu, typPozad,
          typPozadTxt, aktivita, ixsSpd, ixsSro, schPov, schUroven, datPlanVyriz, sPri, GInt16.Null, priorita, uzo, datPozad, new GInt16(prizFikceVyrizen), true);
      }
      else
      {
        // The trailing bool selects the add7 overload taking ixsFunOd. That overload has no
        // prizFikceVyrizen parameter, so the caller's value is lost on this path.
        this.SchvalovaciProcesPripravUkon(ixp, SessionInfo.IxsFun, ixsFunKomu, typPozad,
          typPozadTxt, aktivita, ixsSpd, ixsSro, schPov, schUroven, datPlanVyriz, sPri, priorita, uzo, datPozad, true);
      }
    }


    /// <summary>
    /// Same as the previous overload, except that radekSab is forwarded on databases from 386, 5,
    /// 33. On the add7 fallback, radekSab and prizFikceVyrizen are both dropped, because add7
    /// always receives GInt16.Null for radekSab.
    /// </summary>
    public void SchvalovaciProcesPripravUkon(GString ixp, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt,
     GInt16 aktivita, GString ixsSpd, GString ixsSro, GInt16 schPov, GInt16 schUroven, GDateTime datPlanVyriz,
     GInt16 sPri, GInt16 radekSab, Int16 priorita, GInt16 datPozad, string uzo = "", int prizFikceVyrizen = 0)
    {
      // starsi varianta s velkou mocninou parametru (18 parametru)

      if (ServerContext.TestMinDbVersion(386, 5, 33))
      {
        this.SchvalovaciProcesPripravUkon2(ixp, SessionInfo.IxsFun, ixsFunKomu, typPozad,
          typPozadTxt, aktivita, ixsSpd, ixsSro, schPov, schUroven, datPlanVyriz, sPri, radekSab, priorita, uzo, datPozad, new GInt16(prizFikceVyrizen), true);
      }
      else
      {
        this.SchvalovaciProcesPripravUkon(ixp, SessionInfo.IxsFun, ixsFunKomu, typPozad,
          typPozadTxt, aktivita, ixsSpd, ixsSro, schPov, schUroven, datPlanVyriz, sPri, priorita, uzo, datPozad, true);
      }
    }


    /// <summary>
    /// Vrátí nové datum, které je dáno posunutím o [dniPrac] pracovních dní
    /// od času v [datumOd] (s ohledem na pracovní dobu a dny a svátky a dny volna)
    /// </summary>
    /// <param name="datumOd">datum od kterého plyne termín</param>
    /// <param name="dniPrac">o kolik pracovních dní termín posunout</param>
    /// <returns>datum o posunutý termín.</returns>
    public GDateTime VratDatumPosunutyDlePracDni(GDateTime datumOd, GInt16 dniPrac)
    {
      // Standalone form: the date computation runs with newTransaction true.
      return VratDatumPosunutyDlePracDni(datumOd, dniPrac, true);
    }


    /// <summary>
    /// Vrátí nové datum, které je dáno posunutím o [dniPrac] pracovních dní
    /// od času v [datumOd] (s ohledem na pracovní dobu a dny a svátky a dny volna)
    /// </summary>
    /// <param name="datumOd">datum od kterého plyne termín</param>
    /// <param name="dniPrac">o kolik pracovních dní termín posunout</param>
    /// <returns>datum o posunutý termín.</returns>
    public GDateTime VratDatumPosunutyDlePracDni(GDateTime datumOd, GInt16 dniPrac, bool newTransaction) {

      // Same context handling as the other methods: a fresh server context only when this call
      // opens its own transaction.
      if (newTransaction) {
        this.ReinitServerContext();
      }

      // Left unassigned here; the compiler accepts the return below because ret is set at the end
      // of the try and every catch rethrows.
      GDateTime ret;
      // Unlike the other procedures in this class, getpd takes only the start date and the
      // working-day count, without the session log number. Neither argument is checked here, so
      // nulls reach SetInParams as they are.
      gspg_wfl_epk_getpd spl = new gspg_wfl_epk_getpd(Database);
      try {
        spl.SetInParams(datumOd, dniPrac);
        spl.Execute();
        // The commit mirrors the other methods, so that a standalone call closes its transaction
        // before CondDbDisconnect.
        if (newTransaction) {
          Database.Commit();
        }
        // The shifted deadline is read from the procedure's termin output.
        ret = spl.termin;
      }
      catch (GFatalSplException splEx) {
        //enum kvuli moznosti odchytavani na urovni MBS
        Database.Rollback();
        // These errors pass an empty argument array, because this method has no ixp to report.
        throw new GWflServerException(32000059, 32000095, new Exception((string)spl.o_lok_err.Trimmed, splEx), new string[] { });
      }
      catch (GNonFatalSplException splEx) {
        Database.Rollback();
        throw new GNonFatalException(32000058, 23400000, new Exception((string)spl.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
      }
      catch (Exception ex) {
        Database.Rollback();
        throw new GWflServerException(32000057, 32000095, ex, new string[] { });
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
      return ret;
    }


    /// <summary>
    /// Oldest preparation variant, using the add7 procedure. It returns nothing and, unlike
    /// PripravUkon2, has no radekSab or prizFikceVyrizen parameter.
    /// </summary>
    public void SchvalovaciProcesPripravUkon(GString ixp, GString ixsFunOd, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt,
      GInt16 aktivita, GString ixsSpd, GString ixsSro, GInt16 schPov, GInt16 schUroven, GDateTime datPlanVyriz, GInt16 sPri, Int16 priorita,
      string uzo, GInt16 datPozad, bool newTransaction)
    {

      // Same guard as elsewhere: a null or empty ixp fails before any context or database work.
      if (ixp == null || ixp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(21900676);
      }

      if (newTransaction)
      {
        this.ReinitServerContext();
      }

      gspg_wfl_epk_add7 spl = new gspg_wfl_epk_add7(Database);
      try
      {
        // GInt16.Null fills the slot where the newer procedures take radekSab. priorita and uzo
        // arrive as Int16 and string and are wrapped into GInt16 and GString here.
        spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsFunOd, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixsSpd, ixsSro, schPov, schUroven, datPlanVyriz, sPri, 
          GInt16.Null, new GInt16(priorita), new GString(uzo), datPozad);
        spl.Execute();
        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (GFatalSplException splEx)
      {
        //enum kvuli moznosti odchytavani na urovni MBS
        Database.Rollback();
        throw new GWflServerException(21900675, 21900024, new Exception((string)spl.o_lok_err.Trimmed, splEx), ixp.BaseValueTrimmed);
      }
      catch (GNonFatalSplException splEx)
      {
        Database.Rollback();
        throw new GNonFatalException(21900674, 23400000, new Exception((string)spl.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GWflServerException(21900673, 21900024, ex, ixp.BaseValueTrimmed);
      }
      finally
      {
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// Adds radekSab and prizFikceVyrizen to the add7 parameter list via the add8 procedure.
    /// Validation, transaction and error handling match the add7 overload, with their own error
    /// codes.
    /// </summary>
    public void SchvalovaciProcesPripravUkon2(GString ixp, GString ixsFunOd, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt,
      GInt16 aktivita, GString ixsSpd, GString ixsSro, GInt16 schPov, GInt16 schUroven, GDateTime datPlanVyriz, GInt16 sPri, GInt16 radekSab,
      Int16 priorita, string uzo, GInt16 datPozad, GInt16 prizFikceVyrizen, bool newTransaction)
    {
      if (ixp == null || ixp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(21900701);
      }

      if (newTransaction)
      {
        this.ReinitServerContext();
      }

      gspg_wfl_epk_add8 spl = new gspg_wfl_epk_add8(Database);
      try
      {
        // Parameter order follows add7, with radekSab in the slot add7 fills with GInt16.Null, and
        // prizFikceVyrizen appended last.
        spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsFunOd, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixsSpd, ixsSro, schPov, schUroven, datPlanVyriz, sPri,
          radekSab, new GInt16(priorita), new GString(uzo), datPozad, prizFikceVyrizen);
        spl.Execute();
        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (GFatalSplException splEx)
      {
        //enum kvuli moznosti odchytavani na urovni MBS
        Database.Rollback();
        throw new GWflServerException(21900702, 21900024, new Exception((string)spl.o_lok_err.Trimmed, splEx), ixp.BaseValueTrimmed);
      }
      catch (GNonFatalSplException splEx)
      {
        Database.Rollback();
        throw new GNonFatalException(21900703, 23400000, new Exception((string)spl.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GWflServerException(21900704, 21900024, ex, ixp.BaseValueTrimmed);
      }
      finally
      {
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// Extends PripravUkon2 with akceEpk and prizKonv through the add9 procedure. The 18-parameter
    /// PripravUkon overload calls it when the database passes its version check.
    /// </summary>
    public void SchvalovaciProcesPripravUkon3(GString ixp, GString ixsFunOd, GString ixsFunKomu, GInt16 typPozad, GString typPozadTxt,
      GInt16 aktivita, GString ixsSpd, GString ixsSro, GInt16 schPov, GInt16 schUroven, GDateTime datPlanVyriz, GInt16 sPri, GInt16 radekSab,
      Int16 priorita, string uzo, GInt16 datPozad, GInt16 prizFikceVyrizen, GInt16 akceEpk, GInt16 prizKonv, bool newTransaction)
    {
      if (ixp == null || ixp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(21900715);
      }

      if (newTransaction)
      {
        this.ReinitServerContext();
      }

      gspg_wfl_epk_add9 spl = new gspg_wfl_epk_add9(Database);
      try
      {
        // Same order as add8, with akceEpk and prizKonv appended after prizFikceVyrizen.
        spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsFunOd, ixsFunKomu, typPozad, typPozadTxt, aktivita, ixsSpd, ixsSro, schPov, schUroven, datPlanVyriz, sPri,
          radekSab, new GInt16(priorita), new GString(uzo), datPozad, prizFikceVyrizen, akceEpk, prizKonv);
        spl.Execute();
        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (GFatalSplException splEx)
      {
        //enum kvuli moznosti odchytavani na urovni MBS
        Database.Rollback();
        throw new GWflServerException(21900716, 21900024, new Exception((string)spl.o_lok_err.Trimmed, splEx), ixp.BaseValueTrimmed);
      }
      catch (GNonFatalSplException splEx)
      {
        Database.Rollback();
        throw new GNonFatalException(21900717, 23400000, new Exception((string)spl.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GWflServerException(21900718, 21900024, ex, ixp.BaseValueTrimmed);
      }
      finally
      {
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
    }

    public GString SchvalovaciProcesPripravPredpis(GString ixp, GString ixsSsa, GInt16 sOdesEpk)
    {
      // Passes ixp also as ixpPrim. Because the last argument is a bool, this resolves to the add2
      // overload below, so the version check and ixbElp are bypassed.
      return SchvalovaciProcesPripravPredpis(ixp, ixsSsa, sOdesEpk, ixp, true);
    }

    /// <summary>
    /// From database version 384, 5, 17, the add3 procedure also receives ixbElp. On older
    /// databases ixbElp is dropped and add2 runs.
    /// </summary>
    public GString SchvalovaciProcesPripravPredpis(GString ixp, GString ixsSsa, GInt16 sOdesEpk, GString ixpPrim, GString ixbElp)
    {
      if (ServerContext.TestMinDbVersion(384, 5, 17))
      {
        return this.SchvalovaciProcesPripravPredpis(ixp, ixsSsa, sOdesEpk, ixpPrim, ixbElp, true);
      }
      else
      {
        return this.SchvalovaciProcesPripravPredpis(ixp, ixsSsa, sOdesEpk, ixpPrim, true);
      }      
    }

    public GString SchvalovaciProcesPripravPredpis(GString ixp, GString ixsSsa, GInt16 sOdesEpk, GString ixpPrim, GString ixbElp, bool newTransaction) {
      if (ixp == null || ixp.IsNullOrEmpty) {
        throw new GArgumentNullException(21900654);
      }

      // A null reference is replaced by GString.Null so the procedure receives a typed null. An
      // existing GString passes unchanged.
      if (ixbElp == null) {
        ixbElp = GString.Null;
      }

      if (newTransaction) {
        this.ReinitServerContext();
      }

      gspg_wfl_spd_add3 spl = new gspg_wfl_spd_add3(Database);
      try {
        // add3 takes the same leading arguments as add2, plus ixbElp at the end.
        spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsSsa, sOdesEpk, ixpPrim, ixbElp);
        spl.Execute();
        if (newTransaction) {
          Database.Commit();
        }
      }
      catch (GFatalSplException splEx) {
        //enum kvuli moznosti odchytavani na urovni MBS
        Database.Rollback();
        throw new GWflServerException(21900653, 21900033, new Exception((string)spl.o_lok_err.Trimmed, splEx), ixp.BaseValueTrimmed);
      }
      catch (GNonFatalSplException splEx) {
        Database.Rollback();
        throw new GNonFatalException(21900652, 23400000, new Exception((string)spl.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
      }
      catch (Exception ex) {
        Database.Rollback();
        throw new GWflServerException(21900651, 21900033, ex, ixp.BaseValueTrimmed);
      }
      finally {
        if (newTransaction) {
          this.CondDbDisconnect();
        }
      }
      // The returned identifier comes from the v_ixs_spd output. This line is reached only when
      // execution succeeded, since every catch rethrows.
      return spl.v_ixs_spd;
    }


    public GString SchvalovaciProcesPripravPredpis(GString ixp, GString ixsSsa, GInt16 sOdesEpk, GString ixpPrim)
    {
      return this.SchvalovaciProcesPripravPredpis(ixp, ixsSsa, sOdesEpk, ixpPrim, true);
    }

    public GString SchvalovaciProcesPripravPredpis(GString ixp, GString ixsSsa, GInt16 sOdesEpk, GString ixpPrim,
      bool newTransaction)
    {
      if (ixp == null || ixp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(21900210);
      }

      if (newTransaction)
      {
        this.ReinitServerContext();
      }

      // Older form without ixbElp. It returns the same v_ixs_spd output as the add3 variant.
      gspg_wfl_spd_add2 spl = new gspg_wfl_spd_add2(Database);
      try
      {
        spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsSsa, sOdesEpk, ixpPrim);
        spl.Execute();
        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (GFatalSplException splEx)
      {
        //enum kvuli moznosti odchytavani na urovni MBS
        Database.Rollback();
        throw new GWflServerException(21900158, 21900033, new Exception((string)spl.o_lok_err.Trimmed, splEx), ixp.BaseValueTrimmed);
      }
      catch (GNonFatalSplException splEx)
      {
        Database.Rollback();
        throw new GNonFatalException(21900159, 23400000, new Exception((string)spl.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GWflServerException(21900160, 21900033, ex, ixp.BaseValueTrimmed);
      }
      finally
      {
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
      return spl.v_ixs_spd;
    }

    public GString SchvalovaciProcesPredpisPredpln(GString ixp, GString ixsSsa, GInt16 sOdesEpk, GString ixpPrim)
    {
      // Standalone form of SchvalovaciProcesPredpisPredpln.
      return SchvalovaciProcesPredpisPredpln(ixp, ixsSsa, sOdesEpk, ixpPrim, true);
    }

    public GString SchvalovaciProcesPredpisPredpln(GString ixp, GString ixsSsa, GInt16 sOdesEpk, GString ixpPrim,
      bool newTransaction)
    {
      if (ixp == null || ixp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(21900209);
      }

      if (newTransaction)
      {
        this.ReinitServerContext();
      }

      // Takes the same inputs as PripravPredpis, but goes through the pre procedure. The result is
      // again v_ixs_spd.
      gspg_wfl_spd_pre spl = new gspg_wfl_spd_pre(Database);
      try
      {
        // Besides the usual leading log number and 0, the pre procedure receives one more constant
        // 0 after ixpPrim.
        spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsSsa, sOdesEpk, ixpPrim, new GInt16(0));
        spl.Execute();
        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (GFatalSplException splEx)
      {
        //enum kvuli moznosti odchytavani na urovni MBS
        Database.Rollback();
        throw new GWflServerException(21900213, 21900033, new Exception((string)spl.o_lok_err.Trimmed, splEx), ixp.BaseValueTrimmed);
      }
      catch (GNonFatalSplException splEx)
      {
        Database.Rollback();
        throw new GNonFatalException(21900212, 23400000, new Exception((string)spl.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
      }
      catch (Exception ex)
      {
        Database.Rollback();
        throw new GWflServerException(21900211, 21900033, ex, ixp.BaseValueTrimmed);
      }
      finally
      {
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
      return spl.v_ixs_spd;
    }

    /**
       <summary>SchvalovaciProcesVlozPredpisDoEpk metoda pro vložení žádosti do datového toku EPK</summary>
    */
    public void SchvalovaciProcesVlozPredpisDoEpk(GString ixp, GString ixsSsa)
    {
      // Inserts with ixb set to GString.Null and pravaSpis set to 1, passing true as
      // newTransaction. The ixsSsa value lands in the ixsSpd parameter of the target.
      SchvalovaciProcesVlozPredpisDoEpk2(ixp, ixsSsa, GString.Null, new GInt16(1), true);
    }

    public void SchvalovaciProcesVlozPredpisDoEpk(GString ixp, GString ixsSpd, bool newTransaction)
    {
      // The newTransaction argument is passed on, so the call runs in its own transaction only
      // when requested.
      SchvalovaciProcesVlozPredpisDoEpk2(ixp, ixsSpd, GString.Null, new GInt16(1), newTransaction);
    }

    public void SchvalovaciProcesVlozPredpisDoEpk2(GString ixp, GString ixsSsa, GString ixb, GInt16 pravaSpis)
    {
      // Standalone form: forwards every argument and passes true as newTransaction.
      SchvalovaciProcesVlozPredpisDoEpk2(ixp, ixsSsa, ixb, pravaSpis, true);
    }

    public void SchvalovaciProcesVlozPredpisDoEpk2(GString ixp, GString ixsSpd, GString ixb, GInt16 pravaSpis, bool newTransaction)
    {
      // A null or empty ixp is rejected before the policy check or any database work.
      if (ixp == null || ixp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(21900273);
      }
      if (newTransaction)
      {
        this.ReinitServerContext();
      }
      gspg_wfl_spd_ins2 spl = new gspg_wfl_spd_ins2(Database);
      // Inside the try, the policy check wfl_pep_vlschp runs before the procedure, with a key
      // built as ixp=...;ixs_spd=...; (for example, ixp=P1;ixs_spd=S1; if the values print as P1
      // and S1). Any exception from it passes through the catch blocks below.
      try
      {
        ((General.ApplicationServer.GSharedLogic)SharedLogic).PolicyEnforcementPoint("wfl_pep_vlschp", string.Format("ixp={0};ixs_spd={1};", ixp, ixsSpd), false);
        // Only ixp, ixsSpd and ixb reach the procedure. pravaSpis is written separately below.
        spl.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp, ixsSpd, ixb);
        spl.Execute();
        // On databases passing this version check, a separate UPDATE sets prava_spis on the
        // wflsspd row with the given ixs_spd, in the same transaction and before the commit. The ?
        // placeholders bind pravaSpis and then ixsSpd. On older databases, pravaSpis is ignored.
        if (ServerContext.TestMinDbVersion(384, 6, 77, 386, 1, 65))
        {
          Database.SQL.Execute("UPDATE vas.wflsspd SET prava_spis = ? WHERE ixs_spd = ?", pravaSpis, ixsSpd);
        }
        // The commit covers both the procedure call and the prava_spis update, so neither is kept
        // without the other.
        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (GFatalSplException splEx)
      {
        //enum kvuli moznosti odchytavani na urovni MBS
        Database.Rollback();
        throw new GWflServerException(21900274, 21900026, new Exception((string)spl.o_lok_err.Trimmed, splEx), ixp.BaseValueTrimmed);
      }
      catch (GNonFatalSplException splEx)
      {
        Database.Rollback();
        throw new GNonFatalException(21900275, 23400000, new Exception((string)spl.o_lok_err.Trimmed, splEx), splEx.UserErrorText);
      }
      catch (GNonFatalException)
      {
        /* zachytáváme to tady a hned zase propouštím dál - splwfl_epk_epk_06ins vrací GNonFatalException například pro právo podepisovat, ...
         * musíme tady rollbacknout transakci a proto to musíme odchytit. Je ale nutné vyslat stejnou výjimku dál,
         * protože gin na ní reaguje a dotaz na hlášení jeho doplní.
        */
        Database.Rollback();
        throw;
      }
      catch (Exception ex)
      {
        // Any other exception, such as a failure of the UPDATE statement, is rolled back and
        // wrapped in a GWflServerException.
        Database.Rollback();
        throw new GWflServerException(21900276, 21900026, ex, ixp.BaseValueTrimmed);
      }
      finally
      {
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
    }

    public void SchvalovaciProcesEditaceUkonu(GString ixp, GInt32 serCislo, GString ixsFunKomu, GInt16 typPozadavku,
      GString typPozadavkuText, GInt16 schPov, GInt16 schUroven, GString ixsSro, GDateTime datVyrizPlan, GInt16 sPri, GInt16 priorita, GString uzo, GInt16 dnuPozad)
    {
      // Forwards every argument plus a trailing true to another EditaceUkonu overload.
      SchvalovaciProcesEditaceUkonu(ixp, serCislo, ixsFunKomu, typPozadavku, typPozadavkuText, schPov, schUroven, ixsSro, datVyrizPlan, sPri, priorita, uzo, dnuPozad, true);
    }

    public void SchvalovaciProcesEditaceUkonu(GString ixp, GInt32 serCislo, GString ixsFunKomu, GInt16 typPozadavku,
      GString typPozadavkuText, GInt16 schPov, GInt16 schUroven, GString ixsSro, GDateTime datVyrizPlan, GInt16 sPri,  GInt16 priorita, GString uzo, GInt16 dnuPozad, 
      GInt16 prizFikceVyrizen, GInt16 akceEpk, GInt16 prizKonv)
    {
      // Same version split as in SchvalovaciProcesPripravUkon: newer databases reach EditaceUkonu3
      // with akceEpk and prizKonv. Both branches pass true as the final argument.
      if (ServerContext.TestMinDbVersion(386, 5, 52, 388, 1, 81))
      {
        SchvalovaciProcesEditaceUkonu3(ixp, serCislo, ixsFunKomu, typPozadavku, typPozadavkuText, schPov, schUroven, ixsSro, datVyrizPlan, sPri, priorita, uzo, dnuPozad, prizFikceVyrizen, akceEpk, prizKonv, true);
      }
      else
      {
        // Older databases call EditaceUkonu2, which has no akceEpk or prizKonv parameters, so
        // those two values are dropped here.
        SchvalovaciProcesEditaceUkonu2(ixp, serCislo, ixsFunKomu, typPozadavku, typPozadavkuText, schPov, schUroven, ixsSro, datVyrizPlan, sPri, priorita, uzo, dnuPozad, prizFikceVyrizen, true);
      }
    }
  }
}
