using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsfor")]
  public interface IGGinsfor : IGAppLogic
  {
    /// <summary>
    /// Filters go through a params array, so calling with none is allowed.
    /// </summary>
    SeznamExternichFormularuDataSet SeznamFormularu(params GFilter<FilGinsfor>[] filters);
  }
}
