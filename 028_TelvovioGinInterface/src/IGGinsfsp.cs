using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using static Telvovio.Gin.Interface.GGinsfspDataSet;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsfsp")]
  public interface IGGinsfsp : IGAppLogic
  {
    // zobrazí data z tabulky GINSFSP pro daný filtr
    GGinsfspDataSet.GinsfspDataTable SeznamFormatu(params GFilter<ColGinsfsp>[] filters);

    /// <summary>
    /// The seven-argument overload has no mimetypeArch. Both overloads take many GString values in
    /// a row, so the argument count decides which overload a positional call binds to.
    /// </summary>
    void VlozitZaznam(GInt16 pronom_id, GString puid, GString nazev, GString verze, GString mimetype, GString koncovky, GInt16 aktivita);

    /// <summary>
    /// mimetypeArch sits between mimetype and koncovky. A positional call written for the shorter
    /// overload must shift everything after mimetype.
    /// </summary>
    void VlozitZaznam(GInt16 pronom_id, GString puid, GString nazev, GString verze, GString mimetype, GString mimetypeArch, GString koncovky, GInt16 aktivita);

    /// <summary>
    /// Takes a whole table of the type that SeznamFormatu returns, so rows read there can be passed
    /// back in.
    /// </summary>
    void VlozitZaznamy(GGinsfspDataSet.GinsfspDataTable zaznamy);
  }
}
