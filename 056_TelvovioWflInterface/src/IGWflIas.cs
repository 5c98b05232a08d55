using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Interface pro IAS - Paznacky dokumentu. 
  /// </summary>
  [ActivatedObject(@"Telvovio.Wfl.Server.GWflIas")]
  public interface IGWflIas
  {
    //--------------------------------- podatelna  ------------------------------------------

    void spg_gin100nul(GInt16 casRozliseni, GString ixsFun);
    /// <summary>
    /// Same signature as spg_gin100nul. The nul/ob suffix pairs recur through the 110, 1000 and
    /// 1010 groups, so a new statistic should follow the same pairing.
    /// </summary>
    void spg_gin100ob(GInt16 casRozliseni, GString ixsFun);
    /// <summary>
    /// Pair of spg_gin110ob. Both take the time resolution and the function place that the
    /// statistic is computed for.
    /// </summary>
    void spg_gin110nul(GInt16 casRozliseni, GString ixsFun);
    /// <summary>
    /// Counterpart of spg_gin110nul. Keep the parameter order casRozliseni, ixsFun identical across
    /// all spg_ methods.
    /// </summary>
    void spg_gin110ob(GInt16 casRozliseni, GString ixsFun);

    /// <summary>
    /// Statistiky vytvorenych prichozich elektornickych dorucenek
    /// </summary>
    void spg_gin1000nul(GInt16 casRozliseni, GString ixsFun);

    /// <summary>
    /// Statistiky referentu prichozich elektornickych dorucenek
    /// </summary>
    void spg_gin1000ob(GInt16 casRozliseni, GString ixsFun);

    /// <summary>
    /// Statistiky vyrizenych prichozich elektornickych dorucenek
    /// </summary>
    void spg_gin1010nul(GInt16 casRozliseni, GString ixsFun);

    /// <summary>
    /// Statistiky referentu vyrizenych prichozich elektornickych dorucenek
    /// </summary>
    void spg_gin1010ob(GInt16 casRozliseni, GString ixsFun);
  }
}
