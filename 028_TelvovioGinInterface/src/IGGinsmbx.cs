using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsmbx")]
  public interface IGGinsmbx
  {
    /// <summary>
    /// Metoda slouzi k najiti prislusneho Mailboxu daneho uzlu odpovidajiciho predanemu typu mail boxu.
    /// </summary>
    /// <param name="typ_mbx">Typ hledaneho Mailboxu.</param>
    /// <returns>IXS Mailboxu.</returns>
    GString NajdiMailboxPrizFindDbx(GInt16 typ_mbx);

    /// <summary>
    /// Metoda slouzi k najiti prislusneho Mailboxu daneho uzlu odpovidajiciho predanym parametrum.
    /// </summary>
    /// <param name="typ_mbx">Typ hledaneho Mailboxu.</param>
    /// <param name="typ_autent">Typ autentizace hledaneho Mailboxu.</param>
    GString NajdiMailboxUzlu(GString ixs_su, TypMailboxu typ_mbx, TypAutentifikaceMailboxu typ_autent);

    /// <summary>
    /// Metoda slouzi k najiti prislusneho Mailboxu daneho uzlu odpovidajiciho predanym parametrum a vraci datum platnosti autentizace
    /// </summary>
    /// <param name="typ_mbx">Typ hledaneho Mailboxu.</param>
    /// <param name="typ_autent">Typ autentizace hledaneho Mailboxu.</param>
    GString NajdiMailboxUzlu(GString ixs_su, TypMailboxu typ_mbx, TypAutentifikaceMailboxu typ_autent, out GDateTime datumExpirace);
    /// <summary>
    /// Metoda slouzi k nastaveni jmena a hesla pro autorizace.
    /// </summary>
    /// <param name="mailbox">Mailbox sloužící k autorizaci.</param>
    /// <param name="jmeno">Jméno sloužící k autorizaci.</param>
    /// <param name="heslo">Heslo sloužící k autorizaci.</param>
    Boolean NastavMailboxuJmenoAHeslo(GString mailbox, GString jmeno, GString heslo);

    /// <summary>
    /// Metoda slouzi k nacteni autorizacnich udaju pro mailbox
    /// </summary>
    /// <param name="mailbox">OTISK mailboxu (uzlu nebo uživatele)</param>
    /// <param name="typ_mbx">Typ mailboxu</param>
    /// <param name="jmeno">Jméno sloužící k autorizaci.</param>
    /// <param name="heslo">Heslo sloužící k autorizaci.</param>
    /// <param name="otisk">Otisk certifikátu sloužící k autorizaci.</param>
    /// <param name="typAut">Typ autentizace</param>
    bool NactiAutorizacniUdaje(GString mailbox, GInt16 typ_mbx, out GString jmeno, out GString heslo, out GString otisk, out GInt16 typAut);

    /// <summary>
    /// The bool result says whether a date was found. Read the out value together with it.
    /// </summary>
    bool GetDatumExpiraceHesla(GString mailbox, out GDateTime datumExpirace);

    /// <summary>
    /// Takes an array of node ixs values, which allows a lookup over several nodes in one call.
    /// </summary>
    DataTable NadrizeneGinsmbx(string[] IxsSuArray, GString IxsTre, TypMailboxu TypSchranky);

    /// <summary>
    /// Returns a single row, keyed by the same mailbox value that the credential methods take.
    /// </summary>
    GGinsmbxDataSet.SeznamRow NactiDetailGinsmbx(GString mailbox);
  }
}
