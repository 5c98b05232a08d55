/*
 * Declares an internal service whose Read returns a GAdpGlobalsDto and whose Save takes one.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface {
  [GInternalService]
  [ActivatedObject("Telvovio.Eko.Server.GAdpGlobals")]
  public interface IGAdpGlobals : IGAppLogic, IGObject {
    GAdpGlobalsDto Read();

    void Save(GAdpGlobalsDto ucrParams);
  }
}
