/*
 * Declares lookups bound to Telvovio.Wfl.Server.GWflSpiCommon. Five of them return bool, and
 * JeBalik also hands back a second bool through the out parameter _jeVeSpisovne, which must be
 * assigned on every return path.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  [ActivatedObject("Telvovio.Wfl.Server.GWflSpiCommon")]
  public interface IGWflSpiCommon : IGAppLogic
  {
    bool JeBalik(GString ixs, out bool _jeVeSpisovne);
    bool JeBalikVeSpisovne(GInt16 stavSul, GString ixsSpiAkt);
    bool IsSUSpisovna(GString ixsSUAkt);
    bool JeVeSpivzup(GString ixp);
    bool JeDokSpisVeSpisovne(GString _ixp);
    GString GetIxsZup(GString _ixp);
    GEntitaKVypujceniInfoDto GetInfoEntitaKVypujceni(GString _ixs, TypWflObjektu _typ);
    GInt16 GetPrizVyp(GString _ixp);
  }
} // end Telvovio.Wfl.Interface
