using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsden")]
  public interface IGGinsden : IGAppLogic
  {
    /// <summary>
    /// Takes a building code as input, the same kind of key that IGGinsbud.NazevBudovy uses.
    /// </summary>
    GString DefaultTypDokumentuProDenik(GString budovaKod);
  }
}
