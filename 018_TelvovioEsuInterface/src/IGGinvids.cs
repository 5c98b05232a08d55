/*
 * Contract with one void Uloz, which takes ico, idDs, a GInt32 adresniMisto and nazev.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  [ActivatedObject("Telvovio.Esu.Server.GGinvids")]
  public interface IGGinvids : IGAppLogic
  {
    void Uloz(GString ico, GString idDs, GInt32 adresniMisto, GString nazev);
  }
}
