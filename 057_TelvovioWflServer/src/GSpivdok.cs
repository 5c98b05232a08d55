using System;

using Telvovio.General.ApplicationServer;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Tabulka párovací tabulky.
  /// </summary>
  public class GSpivdok : GAppLogic
  {
    /// <summary>
    /// Existuje ještě v interní databázi dokument s daným externím ID a IXS kanceláře?
    /// </summary>
    /// <param name="idExt">Externí ID dokumentu.</param>
    /// <param name="ixsSu">IXS kanceláře.</param>
    /// <param name="ixp">IXP z TF, pokud je nalezen.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>TRUE pokud existuje, FALSE pokud ne.</returns>
    /// <exception cref="GArgumentNullException(29500203)">
    /// idExt: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GArgumentNullException(29500204)">
    /// ixsSu: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500205)">
    /// Exception: {innerException}
    /// Chyba při zjišťování existence párovacího záznamu s externím ID: {idExt}.
    /// </exception> 
    public bool ExistujeDokument(GString idExt, GString ixsSu, out GString ixp, bool newTransaction)
    {
      if (idExt == null)
        throw new GArgumentNullException(29500203, "idExt");
      if (ixsSu == null)
        throw new GArgumentNullException(29500204, "ixsSu");

      // Empty on no match, making the result false.
      ixp = new GString(12);
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // Checks the pair id_ext plus office; the same external id may map under another office.
        Database.SQL.SelectImmediate("SELECT spivdok.ixp FROM vas.spivdok spivdok WHERE spivdok.id_ext = ? AND spivdok.ixs_su = ?",
                                      idExt,
                                      ixsSu,
                                      ixp);
        return !ixp.IsNullOrEmpty;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500205, 29550081, ex, idExt.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    /// <summary>
    /// Vrací externí ID dokumentu na základě interního ID v TF.
    /// </summary>
    /// <param name="ixp">Interní ID v TF.</param>
    /// <param name="ixsSu">IXS kanceláře pokud je nalezeno.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>Externí ID dokumentu. Pokud není nalezeno, pak je vráceno NULL.</returns>
    /// <exception cref="GArgumentNullException(29500206)">
    /// ixp: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500207)">
    /// Exception: {innerException}
    /// Chyba při zjišťování externího ID pro interní ID: {ixp}.
    /// </exception> 
    public GString InterniIdNaExterniId(GString ixp, out GString ixsSu, bool newTransaction)
    {
      if (ixp == null)
        throw new GArgumentNullException(29500206, "ixp");

      ixsSu = "";
      // Holds up to 200 characters of id_ext; empty if ixp has no row.
      GString idExt = new GString(200);
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        Database.SQL.SelectImmediate("SELECT spivdok.id_ext, spivdok.ixs_su FROM vas.spivdok spivdok WHERE spivdok.ixp = ?",
                                      ixp,
                                      idExt,
                                      ixsSu);
        return idExt;
      }
      catch (Exception ex)
      {
        // Only this lookup rolls back on error; the sister methods do not.
        this.Rollback();
        throw new GWflServerException(29500207, 29550082, ex, ixp.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    /// <summary>
    /// Vrací interní ID dokumentu při znalosti externího ID dokumentu a IXS kanceláře.
    /// </summary>
    /// <param name="idExt">Externí ID dokumentu.</param>
    /// <param name="ixsSu">IXS kanceláře.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>Interní ID dokumentu. Pokud není nalezeno, pak je vráceno NULL.</returns>
    /// <exception cref="GArgumentNullException(29500208)">
    /// idExt: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500209)">
    /// Exception: {innerException}
    /// Chyba při zjišťování interního ID pro externím ID: {idExt}.
    /// </exception> 
    public GString GetInterniId(GString idExt, GString ixsSu, bool newTransaction)
    {
      if (idExt == null)
        throw new GArgumentNullException(29500208, "idExt");

      // An empty result means no document was found for the pair.
      GString ixp = new GString(12);
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // ixsSu is not validated before the query.
        Database.SQL.SelectImmediate("SELECT spivdok.ixp FROM vas.spivdok spivdok WHERE spivdok.id_ext = ? AND spivdok.ixs_su = ?",
                                      idExt,
                                      ixsSu,
                                      ixp);
        return ixp;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500209, 29550083, ex, idExt.ToString(), ixsSu.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    /// <summary>
    /// Založí vazbu mezi interním ID a externím ID.
    /// </summary>
    /// <param name="ixp">Interním ID.</param>
    /// <param name="idExt">Externí ID.</param>
    /// <param name="ixsSu">IXS kanceláře.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>Externí ID.</returns>
    /// <exception cref="GArgumentNullException(29500210)">
    /// idExt: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500212)">
    /// Exception: {innerException}
    /// Došlo k chybě při vkládání do tabulky párování. ixp = {idExt}
    /// </exception>
    public GString ZalozitNovouVazbu(GString ixp, GString idExt, GString ixsSu, bool newTransaction)
    {
      if (idExt == null)
        throw new GArgumentNullException(29500210, "idExt");
      if (ixsSu == null)
        throw new GArgumentNullException(29500211, "ixsSu");

      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // Inserts the triple with the current database time and the session's modifying user.
        Database.SQL.Execute("INSERT INTO vas.spivdok(ixp, id_ext, ixs_su, dat_zmena, zmenu_prov)  VALUES (?,?,?, " + Database.DBConst.Sysdate + ",?)",
                              ixp,
                              idExt,
                              ixsSu,
                              SessionInfo.IxsZmp);
        return idExt;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500212, 29550084, ex, idExt.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }

    /// <summary>
    /// Deletes only rows matching all three values; zero matches is not an error and idExt still
    /// comes back.
    /// </summary>
    public GString SmazatVazbu(GString ixp, GString idExt, GString ixsSu, bool newTransaction)
    {
      if (idExt == null)
        throw new GArgumentNullException(29500457, "idExt");
      if (ixsSu == null)
        throw new GArgumentNullException(29500458, "ixsSu");

      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // ixp is unchecked, so a null one may match no row.
        Database.SQL.Execute("DELETE FROM vas.spivdok WHERE ixp = ? AND id_ext = ? AND ixs_su = ?",
                              ixp,
                              idExt,
                              ixsSu);
        return idExt;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500459, 29550123, ex, ixp.ToString(), idExt.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
  }
}
