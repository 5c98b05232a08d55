using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsmis")]
  public interface IGGinsmis : IGAppLogic
  {
    /// <summary>
    /// A room is named by three codes together: the room, its building and its segment.
    /// </summary>
    GString NazevMistnosti(GString mistnostKod, GString budovaKod, GString segmentKod);

    /// <summary>
    /// Filters go through a params array, so calling with none is allowed.
    /// </summary>
    SeznamMistnostiDataSet SeznamMistnosti(params GFilter<FilGinsmis>[] filters);
  }
}
