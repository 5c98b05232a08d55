using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  #region IGWflHashCheck

  /// <summary>
  /// Hash Check Interface.
  /// </summary>
  [ActivatedObject(@"Telvovio.Wfl.Server.GWflHashCheck")]
  public interface IGWflHashCheck : IGAppLogic
  {
    /// <summary>
    /// hodnoty datumu v zakladni tabulce dokumentu centralniho uloziste zboziovaneho dataset, aktivni elektornicke dokumenty
    /// </summary>
    GDokumentyProOvereniHash.DokumentyProOvereniHashIxsUloDataTable GetDokumentyProOvereniHashByIxsUlo(GDate dateOd, GDate dateDo, string filter);

    /// <summary>
    /// provede kontrolu obsahu hash kodu
    /// </summary>
    /// <returns>true-sha512 je v poradku, false-sha512 neodpovida</returns>
    bool CheckHash(GDokumentyProOvereniHash.DokumentyProOvereniHashIxsUloRow row, GCheckHashConfig checkHashConfig);

    /// <summary>
    /// Opravy hash kod tam, kde je prazdny a doplneni nove verze do tabulkym wflixb. 
    /// Pokud souboru neexistuje - jen zapise ne WFLHIX.
    /// </summary>
    /// <returns>1 - spravne se dopocital kod, 0 - nebyl se dopland</returns>
    GInt16 FixHash(GDokumentyProOvereniHash.DokumentyProOvereniHashIxsUloRow row);

    /// <summary>
    /// Doplnuje hash kody u dokumentu dane verze. Jestli se ma doplnit sha1 nebo sha256 se da zvolit paramterem.
    /// </summary>
    GInt16 DoplnHash(GDokumentyProOvereniHash.DokumentyProOvereniHashIxsUloRow row, bool doplnSha1, bool doplnSha256);

    /// <summary>
    /// Doplnuje hash kody u dokumentu dane verze pro dokumenty ve wflixb. Jestli se ma doplnit sha1 nebo sha256 se da zvolit parametrem.
    /// </summary>
    GInt16 DoplnHashIxsUlo(GDokumentyProOvereniHash.DokumentyProOvereniHashIxsUloRow row, bool doplnSha1, bool doplnSha256);
  }

  #endregion
}
