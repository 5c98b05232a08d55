using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;
using Telvovio.Ids2.Interface.Common;

namespace Telvovio.Esu.Interface
{
  /// <summary>
  /// The server class name is bound here, so it must match the server type name exactly.
  /// </summary>
  [ActivatedObject("Telvovio.Esu.Server.GEsuDs")]
  public interface IGEsuDs : IGAppLogic
  {

    /// <summary>
    /// Every credential comes back through out parameters. The bool result says whether they were
    /// found, so callers must check it before using them.
    /// </summary>
    bool NactiAutorizacniUdaje(GInt16 typ_mbx, out GString mailbox, out string jmeno, out string heslo, out string otisk, out int typAut);

    /// <summary>
    /// The jeGex flag picks which data-box interface version is queried, so the same ID can give
    /// different results depending on the flag.
    /// </summary>
    bool GetInfoDataboxById(string idDs, bool jeGex, out tDbOwnerInfo l_oInfo);

    bool GetInfoDataboxByIc(string ico, bool jeGex, out tDbOwnerInfo l_oInfo);

    /// <summary>
    /// Vraci cast XML pro SzrDs s kompletni detailem EsuDs dleIdDs (nebo vraci cast chyby)
    /// Nezakladi Esu u kterych neexistuje datova schranka
    /// </summary>
    string WriteDetailEsuDleIdDs(string idDs, bool jeGex);

    /// <summary>
    /// Vraci cast XML pro SzrDs s kompletni detailem EsuDs dleIc (dle obchodniho jmena)
    /// Nezakladi Esu u kterych neexistuje datova schranka
    /// </summary>
    string WriteDetailEsuDleIc(GString ixsEsu, string ico, bool jeGex);
    
    /// <summary>
    /// The chyba out parameter carries the error text separately. The return value holds only the
    /// XML part.
    /// </summary>
    string WriteDetailEsuDleIc(GString ixsEsu, string ico, bool jeGex, bool aktualizovatIKdyzJsouShondeNazvy, out string chyba);
    
    /// <summary>
    /// This overload takes the subject key and reports errors through chyba instead of inside the
    /// returned XML.
    /// </summary>
    string WriteDetailEsuDleIdDs(GString ixsEsu, string idDs, bool jeGex, out string chyba);

    /// <summary>
    /// identifikuje ISDS verzi, se kterou se ma pracovat.
    /// nejprve se zkusi nacist jakozto novy GEX, a pokud to nevyjde, tak zkusi starou verzi
    /// </summary>
    IsdsAuthenticatonType GetIsdsVersion(bool jeGex);

    /// <summary>
    /// The value is returned as a plain int, with no enum, so callers compare it against raw codes.
    /// </summary>
    int GetIsdsTypAutFindDataBox();
  }
}
