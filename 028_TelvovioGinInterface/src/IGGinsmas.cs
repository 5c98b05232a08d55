using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it
using GStringUni = Telvovio.General.GString;
using GInt16Uni = Telvovio.General.GInt16;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsmas")]
  public interface IGGinsmas : IGAppLogic
  {
    /// <summary>
    /// Filters go through a params array, so calling with none is allowed.
    /// </summary>
    SeznamMasekDataSet SeznamMasek(params GFilter<ColGinsmas>[] filters);

    /// <summary>
    /// ixsMas is the only input. The other values come back through ref parameters in the order
    /// shown.
    /// </summary>
    void NactiDetailMasky(GString ixsMas, ref GString nazev, ref GString tema, ref GInt16 typMasky,
      ref GString poznamka, ref GDateTime datZmena, ref GString zmenuProv, ref GInt16 aktivita);

    /// <summary>
    /// Returns only the activity value, without reading the full detail.
    /// </summary>
    GInt16Uni AktivitaMasky(GStringUni ixsMas);

    /// <summary>
    /// Takes ixsMas as an input and returns a GString, so a caller may produce the key first with
    /// GenerujIxsMas.
    /// </summary>
    GStringUni ZalozNovouMasku(GStringUni ixsMas, GStringUni	nazev, GStringUni	tema,	GInt16Uni	typMasky,	GStringUni	poznamka);

    /// <summary>
    /// Changes only the activity value. OpravMasku rewrites all the fields, activity included.
    /// </summary>
    void NastavAktivituMasky(GStringUni ixsMas, GInt16Uni aktivita);

    /// <summary>
    /// Takes the same fields as ZalozNovouMasku plus aktivita.
    /// </summary>
    void OpravMasku(GStringUni ixsMas, GStringUni	nazev, GStringUni	tema,	GInt16Uni	typMasky,	GStringUni	poznamka, GInt16Uni	aktivita);

    /// <summary>
    /// Produces the ixs that is then passed to ZalozNovouMasku.
    /// </summary>
    GStringUni GenerujIxsMas();
  }
}
