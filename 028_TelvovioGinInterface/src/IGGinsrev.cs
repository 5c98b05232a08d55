using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsrev")]
  public interface IGGinsrev : IGAppLogic
  {
    /// <summary>
    /// Filters go through a params array, so calling with none is allowed.
    /// </summary>
    SeznamReviziDataSet SeznamRevizi(params GFilter<FilGinsrev>[] filters); 
  }
}
