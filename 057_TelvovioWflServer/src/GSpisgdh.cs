using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Zápis do historie externího systému.
  /// </summary>
  public class GSpisgdh : GAppLogic
  {
    /// <summary>
    /// Nastaví externí id pro objekt.
    /// </summary>
    /// <param name="ixp">Interní id spisu v rozhraní.</param>
    /// <param name="ixbSip">Interní identifikátor balíčku.</param>
    /// <param name="idSipEnt">Externí id objektu.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>Externí id objektu.</returns>
    /// <exception cref="GArgumentNullException(29500197)">
    /// ixp: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GArgumentNullException(29500198)">
    /// ixbSip: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GArgumentNullException(29500199)">
    /// idSip: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500200)">
    /// Exception: {innerException}
    /// Chyba při nastavování externího id objektu v externím systému pro id dokumentu: {ixp}.
    /// </exception>
    public void VlozeniOdkazuNaHistorii(GString ixp, GString ixbSip, GString idSipEnt, bool newTransaction)
    {
      // Only null is refused; an empty string is inserted as is.
      if (ixp == null)
        throw new GArgumentNullException(29500197, "ixp");
      if (ixbSip == null)
        throw new GArgumentNullException(29500198, "ixbSip");
      if (idSipEnt == null)
        throw new GArgumentNullException(29500199, "idSipEnt");

      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        // The change date is the database's current time, not the app server's clock.
        Database.SQL.Execute("INSERT INTO vas.spisgdh(ixp, ixb_sip, id_sip_ent, dat_zmena, zmenu_prov)  VALUES (?,?,?, " + Database.DBConst.Sysdate + ", ?)",
                              ixp,
                              ixbSip,
                              idSipEnt,
                              SessionInfo.IxsZmp);
      }
      catch (Exception ex)
      {
        // No commit follows the insert, even when newTransaction is true.
        throw new GWflServerException(29500200, 29550079, ex, ixp.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
    /// <summary>
    /// Vrací externí id objektu.
    /// </summary>
    /// <param name="ixp">Interní id spisu v rozhraní.</param>
    /// <param name="ixbSip">Interní identifikátor balíčku.</param>
    /// <param name="idSipEnt">Externí id objektu.</param>
    /// <param name="newTransaction">TRUE pro vygenerování nové transakce.</param>
    /// <returns>TRUE pokud byl nalezen prvek, jinak FALSE.</returns>
    /// <exception cref="GArgumentNullException(29500201)">
    /// ixp: Argument je NULL a nesmí být.
    /// </exception>
    /// <exception cref="GWflServerException(29500202)">
    /// Exception: {innerException}
    /// Došlo k chybě při získávání externího id objektu v externím systému pro id dokumentu: {ixp}.
    /// </exception> 
    public bool NacteniOdkazuNaHistorii(GString ixp, out GString ixbSip, out GString idSipEnt, bool newTransaction)
    {
      if (ixp == null)
        throw new GArgumentNullException(29500201, "ixp");

      // The outs start empty so callers get "" rather than null when no row exists.
      ixbSip = "";
      idSipEnt = "";
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        var retVal = Database.SQL.SelectImmediate("SELECT spisgdh.ixb_sip, spisgdh.id_sip_ent FROM vas.spisgdh spisgdh WHERE spisgdh.ixp = ?",
                                     ixp,
                                     ixbSip,
                                     idSipEnt);

        // True only when a row was found; with several rows for ixp which one is read is not fixed
        // here.
        return retVal;
      }
      catch (Exception ex)
      {
        throw new GWflServerException(29500202, 29550080, ex, ixp.ToString());
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
  }
}
