using System;

using Telvovio.General.ApplicationServer;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Tabulka párovací tabulky.
  /// </summary>
  public class GSpivdil : GAppLogic
  {
    /// <summary>
    /// Existuje ještě v interní databázi prvek s externím ID?
    /// </summary>
    /// <param name="idExt">Externí ID.</param>
    /// <param name="ixsSu">IXS SU.</param>
    /// <param name="ixp">IXP z TF.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>TRUE pokud existddrhe, FALSE pokud ne.</returns>
    /// <exception cref="GArgumentNullException(29500213)">
    /// idExt: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GArgumentNullException(29500214)">
    /// ixsSu: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500215)">
    /// Exception: {innerException}
    /// Chyba při zjišťování existence párovacího záznamu s externím ID: {idExt}.
    /// </exception> 
    public bool ExistujeDil(GString idExt, GString ixsSu, out GString ixp, bool newTransaction)
    {
      // Null is rejected but empty strings still run the query.
      if (idExt == null)
        throw new GArgumentNullException(29500213, "idExt");
      if (ixsSu == null)
        throw new GArgumentNullException(29500214, "ixsSu");

      // The 12 capacity sizes the ixp buffer; an unmatched query leaves it empty and the result
      // false.
      ixp = new GString(12);
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // The lookup uses the shared table spivsps, as the other methods of this class do.
        Database.SQL.SelectImmediate("SELECT spivsps.ixp FROM vas.spivsps spivsps WHERE spivsps.id_ext = ? AND spivsps.ixs_su = ?",
                                      idExt,
                                      ixsSu,
                                      ixp);
        return !ixp.IsNullOrEmpty;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500215, 29550081, ex, idExt.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    /// <summary>
    /// Vrací externí ID prvku na základě interního ID v TF.
    /// </summary>
    /// <param name="ixp">Interní ID v TF.</param>
    /// <param name="ixsSu">IXS SU.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>Externí ID prvku. Pokud není nalezeno, pak je vráceno NULL.</returns>
    /// <exception cref="GArgumentNullException(29500216)">
    /// ixp: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500217)">
    /// Exception: {innerException}
    /// Chyba při zjišťování externího ID pro interní ID: {ixp}.
    /// </exception> 
    public GString InterniIdNaExterniId(GString ixp, out GString ixsSu, bool newTransaction)
    {
      if (ixp == null)
        throw new GArgumentNullException(29500216, "ixp");

      ixsSu = "";
      // No match returns an empty string, not null.
      GString idExt = new GString("");
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        Database.SQL.SelectImmediate("SELECT spivsps.id_ext, spivsps.ixs_su FROM vas.spivsps spivsps WHERE spivsps.ixp = ?",
                                      ixp,
                                      idExt,
                                      ixsSu);
        return idExt;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500217, 29550082, ex, ixp.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    /// <summary>
    /// Vrací interní ID prvku na základě externího ID.
    /// </summary>
    /// <param name="idExt">Externí ID v GSPR.</param>
    /// <param name="ixsSu">IXS SU.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>Interní ID prvku. Pokud není nalezeno, pak je vráceno NULL.</returns>
    /// <exception cref="GArgumentNullException(29500218)">
    /// idExt: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500219)">
    /// Exception: {innerException}
    /// Chyba při zjišťování interního ID pro externím ID: {idExt}.
    /// </exception> 
    public GString GetInterniId(GString idExt, GString ixsSu, bool newTransaction)
    {
      // ixsSu is not checked; a null value here fails at ToString in the catch path.
      if (idExt == null)
        throw new GArgumentNullException(29500218, "idExt");

      GString ixp = new GString("");
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        Database.SQL.SelectImmediate("SELECT spivsps.ixp FROM vas.spivsps spivsps WHERE spivsps.id_ext = ? AND spivsps.ixs_su = ?",
                                      idExt,
                                      ixsSu,
                                      ixp);
        // An empty value means no mapping for this pair.
        return ixp;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500219, 29550083, ex, idExt.ToString(), ixsSu.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    /// <summary>
    /// Založí vazbu mezi interním id a externím id.
    /// </summary>
    /// <param name="ixp">Interním id.</param>
    /// <param name="idExt">Externí id.</param>
    /// <param name="ixsSu">IXS SU.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>Externí id.</returns>
    /// <exception cref="GArgumentNullException(29500220)">
    /// idExt: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500222)">
    /// Exception: {innerException}
    /// Došlo k chybě při vkládání do tabulky párování. ixp = {idExt}
    /// </exception>
    public GString ZalozitNovouVazbu(GString ixp, GString idExt, GString ixsSu, bool newTransaction)
    {
      // ixp is not checked and is inserted as given.
      if (idExt == null)
        throw new GArgumentNullException(29500220, "idExt");
      if (ixsSu == null)
        throw new GArgumentNullException(29500221, "ixsSu");

      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // A second insert for the same pair is not checked here; the table decides whether
        // duplicates fail.
        Database.SQL.Execute("INSERT INTO vas.spivsps(ixp, id_ext, ixs_su, dat_zmena, zmenu_prov)  VALUES (?,?,?, " + Database.DBConst.Sysdate + ",?)",
                              ixp,
                              idExt,
                              ixsSu,
                              SessionInfo.IxsZmp);
        // Returns the caller's idExt unchanged so it can be chained.
        return idExt;
      }
      catch (Exception ex)
      {
        // No commit follows, so the row persists only when the transaction is committed elsewhere.
        throw new GWflServerException(29500222, 29550084, ex, idExt.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
  }
}
