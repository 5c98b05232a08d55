using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it
//using GString = Telvovio.General.String; // no part declares Telvovio.General.String and nothing uses the alias
//using GInt16 = Telvovio.General.Int16; // no part declares Telvovio.General.Int16 and nothing uses the alias
//using GInt32 = Telvovio.General.Int32; // no part declares Telvovio.General.Int32 and nothing uses the alias
//using GDateTime = Telvovio.General.DateTime; // no part declares Telvovio.General.DateTime and nothing uses the alias
using GStringUni = Telvovio.General.GString;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class. In this file the alias makes GString
  /// mean Telvovio.General.String, while GStringUni is Telvovio.General.GString, so the two names are
  /// different types here.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsgrf")]
  public interface IGGinsgrf : IGAppLogic
  {
    /// <summary>
    /// Filters go through a params array, so calling with none is allowed.
    /// </summary>
    GGrafyDS.GinsgrfDataTable SeznamGrafu(params GFilter<GGrafyDS.ColGinsgrf>[] filtry);
    /// <summary>
    /// Založení nového grafu
    /// </summary>
    /// <param name="zaznam">založená data</param>
    GStringUni VytvoritGraf(GGrafyDS.GinsgrfRow zaznam);

    /// <summary>
    /// Úprava grafu
    /// </summary>
    /// <param name="zaznam">zmenena data</param>
    void UpravitGraf(GGrafyDS.GinsgrfRow zaznam);

    /// <summary>
    /// Naplní label pole, x osu, dataset, backgroundColor, borderColor vybraného grafu
    /// </summary>
    /// <param name="ixsGrf"> index grafu ve formě ixs</param>
    void NaplnitDataProGraf(GStringUni ixsGrf);
  }
}
