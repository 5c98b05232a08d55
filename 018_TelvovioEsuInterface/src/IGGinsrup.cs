/*
 * Contract with one void write, ZalozeniOpravaUpadce, which takes idUpadku, ico, rc, three GInt16
 * codes, datPodmetu and urlUpadku.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  [ActivatedObject("Telvovio.Esu.Server.GGinsrup")]
  public interface IGGinsrup : IGAppLogic
  {
    void ZalozeniOpravaUpadce(GInt32 idUpadku, GString ico, GString rc, GInt16 typUpadce, GInt16 typUpadku, 
                                          GInt16 akceUpadku, GDateTime datPodmetu, GString urlUpadku);
  }
}
