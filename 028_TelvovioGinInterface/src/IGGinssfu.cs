using System.Collections.Generic;
using Telvovio.General;
//using Telvovio.General.ApplicationInterface.Dtos; // no part declares this namespace, and nothing here uses a type of it
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinssfu")]
  public interface IGGinssfu : IGAppLogic
  {
    /// <summary>
    /// Returns the name of a function group.
    /// </summary>
    GString NazevSkupinyFunkci(GString ixsSfu);

    /// <summary>
    /// Takes a function ixs and returns GIxsAndName entries.
    /// </summary>
    GIxsAndName[] FunkceVPovolenychSkupinachProFunkci(GString ixsFun);

    /// <summary>
    /// Takes the same input as FunkceVPovolenychSkupinachProFunkci but returns a List of DTOs
    /// instead of an array.
    /// </summary>
    List<GIxsAndNameDto> FunkceVPovolenychSkupinachProFunkci2(GString ixsFun);

    /// <summary>
    /// Answers with a bool whether a function group with this ixs exists.
    /// </summary>
    bool ExistujeSkupinaFunkci(GString ixsSfu);
  }
}
