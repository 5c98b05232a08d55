using System;

using Telvovio.General.ApplicationServer;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Tabulka párovací tabulky.
  /// </summary>
  public class GSpivesu : GAppLogic
  {
    /// <summary>
    /// Existuje ještě v interní databázi prvek s externím ID?
    /// </summary>
    /// <param name="idExt">Externí ID.</param>
    /// <param name="ixsSu">IXS SU.</param>
    /// <param name="ixs_esu">Interní klíč spisové služby N-tého řádu pro SIP a CPSPIS, pokud je nalezen.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>TRUE pokud existddrhe, FALSE pokud ne.</returns>
    /// <exception cref="GArgumentNullException(29500283)">
    /// idExt: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GArgumentNullException(29500284)">
    /// ixsSu: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500285)">
    /// Exception: {innerException}
    /// Chyba při zjišťování existence párovacího záznamu s externím ID: {idExt}.
    /// </exception> 
    public bool ExistujeExterníSubjekt(GString idExt, GString ixsSu, out GString ixs_esu, bool newTransaction)
    {
      if (idExt == null)
        throw new GArgumentNullException(29500283, "idExt");
      if (ixsSu == null)
        throw new GArgumentNullException(29500284, "ixsSu");

      // Stays empty when unmatched, giving false.
      ixs_esu = new GString(12);
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // The pair id_ext plus office is the lookup key.
        Database.SQL.SelectImmediate("SELECT spivesu.ixs_esu FROM vas.spivesu spivesu WHERE spivesu.id_ext = ? AND spivesu.ixs_su = ?",
                                      idExt,
                                      ixsSu,
                                      ixs_esu);
        return !ixs_esu.IsNullOrEmpty;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500285, 29550081, ex, idExt.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    /// <summary>
    /// Vrací externí ID prvku na základě interního ID v SPR.
    /// </summary>
    /// <param name="ixs_esu">Interní klíč spisové služby N-tého řádu v SPR.</param>
    /// <param name="ixsSu">IXS SU.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>Externí ID prvku. Pokud není nalezeno, pak je vráceno NULL.</returns>
    /// <exception cref="GArgumentNullException(29500286)">
    /// ixs_esu: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500287)">
    /// Exception: {innerException}
    /// Chyba při zjišťování externího ID pro interní ID: {ixs_esu}.
    /// </exception> 
    public GString InterniIdNaExterniId(GString ixs_esu, out GString ixsSu, bool newTransaction)
    {
      if (ixs_esu == null)
        throw new GArgumentNullException(29500286, "ixs_esu");

      ixsSu = "";
      // Returns an empty string when the internal key has no row.
      GString idExt = new GString("");
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        Database.SQL.SelectImmediate("SELECT spivesu.id_ext, spivesu.ixs_su FROM vas.spivesu spivesu WHERE spivesu.ixs_esu = ?",
                                      ixs_esu,
                                      idExt,
                                      ixsSu);
        return idExt;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500287, 29550082, ex, ixs_esu.ToString());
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
    /// <exception cref="GArgumentNullException(29500288)">
    /// idExt: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500289)">
    /// Exception: {innerException}
    /// Chyba při zjišťování interního ID pro externím ID: {idExt}.
    /// </exception> 
    public GString GetInterniId(GString idExt, GString ixsSu, bool newTransaction)
    {
      if (idExt == null)
        throw new GArgumentNullException(29500288, "idExt");

      // Empty result means no mapping under this office.
      GString ixs_esu = new GString("");
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // ixsSu is not checked here; null reaches the query.
        Database.SQL.SelectImmediate("SELECT spivesu.ixs_esu FROM vas.spivesu spivesu WHERE spivesu.id_ext = ? AND spivesu.ixs_su = ?",
                                      idExt,
                                      ixsSu,
                                      ixs_esu);
        return ixs_esu;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500289, 29550083, ex, idExt.ToString(), ixsSu.ToString());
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
    /// <param name="ixs_esu">Interník klíč spisové služby N-tého řádu v SPR.</param>
    /// <param name="idExt">Externí ID.</param>
    /// <param name="ixsSu">IXS SU.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>Externí ID.</returns>
    /// <exception cref="GArgumentNullException(29500290)">
    /// idExt: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500292)">
    /// Exception: {innerException}
    /// Došlo k chybě při vkládání do tabulky párování. ixs_esu = {idExt}
    /// </exception>
    public GString ZalozitNovouVazbu(GString ixs_esu, GString idExt, GString ixsSu, bool newTransaction)
    {
      if (idExt == null)
        throw new GArgumentNullException(29500290, "idExt");
      if (ixsSu == null)
        throw new GArgumentNullException(29500291, "ixsSu");

      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // ixs_esu is not validated and is written as given.
        Database.SQL.Execute("INSERT INTO vas.spivesu(ixs_esu, id_ext, ixs_su, dat_zmena, zmenu_prov)  VALUES (?,?,?, " + Database.DBConst.Sysdate + ",?)",
                              ixs_esu,
                              idExt,
                              ixsSu,
                              SessionInfo.IxsZmp);
        // The passed idExt is returned unchanged after the insert.
        return idExt;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500292, 29550084, ex, idExt.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
  }
}
