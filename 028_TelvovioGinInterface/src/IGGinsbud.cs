using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsbud")]
  public interface IGGinsbud : IGAppLogic
  {
    /// <summary>
    /// Vrací název budovy předané jako kód
    /// </summary>
    /// <param name="budovaKod">Kód budovy</param>
    /// <returns>Název budovy</returns>
    GString NazevBudovy(GString budovaKod);

    /// <summary>
    /// Vrací seznam budov dle filtru
    /// </summary>
    /// <param name="filters">Filtry pro zúžení budov</param>
    SeznamBudovDataSet SeznamBudov(params GFilter<FilGinsbud>[] filters);
  }
}
