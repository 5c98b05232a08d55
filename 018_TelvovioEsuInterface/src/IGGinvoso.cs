using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  /// <summary>
  /// The server type is bound by this string.
  /// </summary>
  [ActivatedObject("Telvovio.Esu.Server.GGinvoso")]
  public interface IGGinvoso : IGAppLogic
  {
    /// <summary>
    /// The list is centered on the first subject of the relationship.
    /// </summary>
    GGinvosoDataSet.SeznamDataTable Seznam(GString ixsEsu1, params GFilter<FilterGinvoso>[] filters);

    void Uloz(GGinvosoDataSet.SeznamRow row);

    /// <summary>
    /// Zdroj GEX.DLL/_GExDataSet.cs/ExistujeVztah - default kvuli ext. OVM: vzajemny (0) - musi se testovat pro obe strany ('and' nad 2 queries)
    /// </summary>
    bool ExistujeVztah(GString ixsEsu1, GString ixsEsu2, GInt16 typVztahu);
  }
}
