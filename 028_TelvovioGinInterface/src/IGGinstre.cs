using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinstre")]
  public interface IGGinstre : IGAppLogic
  {
    /// <summary>
    /// Filters go through a params array, so calling with none is allowed.
    /// </summary>
    SeznamStredisekDataSet SeznamStredisek(params GFilter<FilGinstre>[] filters);
    /// <summary>
    /// Returns a single row, keyed by ixsTre.
    /// </summary>
    DetailStrediskaDataSet.DetailStrediskaRow NactiDetailStrediska(GString ixsTre);
    /// <summary>
    /// Maps an ixsIsu value to the centre ixs.
    /// </summary>
    GString GetIxsTreDleISU(GString ixsIsu);
  }
}
