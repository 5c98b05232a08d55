using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Definuje metodu pro načtení datumu a času serverove knihovny.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinscas")]
  public interface IGGinscas : IGAppLogic
  {
    /// <summary>
    /// Načte datum a čas serveru serverové knihovny SQL databáze.
    /// </summary>
    /// <returns>Datum a čas.</returns>
    GDateTime GetServerDateTime();
  }
}
