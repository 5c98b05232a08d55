using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it
//using GString = Telvovio.General.String; // no part declares Telvovio.General.String and nothing uses the alias
//using GInt16 = Telvovio.General.Int16; // no part declares Telvovio.General.Int16 and nothing uses the alias
//using GInt32 = Telvovio.General.Int32; // no part declares Telvovio.General.Int32 and nothing uses the alias
//using GDateTime = Telvovio.General.DateTime; // no part declares Telvovio.General.DateTime and nothing uses the alias

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class. The aliases in this file make GString
  /// and the other G names point at the Telvovio.General base types.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsgrt")]
  public interface IGGinsgrt : IGAppLogic
  {
    /// <summary>
    /// Filters go through a params array, so calling with none is allowed.
    /// </summary>
    GGrafyDS.GinsgrtDataTable SeznamMeritek(params GFilter<GGrafyDS.ColGinsgrt>[] filtry);
  }
}
