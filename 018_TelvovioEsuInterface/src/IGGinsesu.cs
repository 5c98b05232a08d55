/*
 * Contract for listing with a GInt32 maxPocet and column filters, listing removed entries, a
 * DataTable split by worker, and OdstranEsu for a single ixsEsu.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  [ActivatedObject("Telvovio.Esu.Server.GGinsesu")]
  public interface IGGinsesu : IGAppLogic
  {
    /// <summary>
    /// The two overloads differ only by bool jenIxsEsu. A call without that bool binds to the
    /// shorter overload, and both still accept zero filters.
    /// </summary>
    GGinsesuNepouziteDataSet SeznamNepouzitychEsu(GInt32 maxPocet, bool jenIxsEsu, params GFilter<ColGinsesuNepouzite>[] filters);
    GGinsesuNepouziteDataSet SeznamNepouzitychEsu(GInt32 maxPocet, params GFilter<ColGinsesuNepouzite>[] filters);

    /// <summary>
    /// Reuses ColGinsesuNepouzite as its filter column type, the same one used by both
    /// SeznamNepouzitychEsu overloads.
    /// </summary>
    GGinsesuOdstraneneDataSet SeznamOdstranenych(params GFilter<ColGinsesuNepouzite>[] filters);

    /// <summary>
    /// Seznam zmen rozdeleny podle licniho cisla,
    /// v definici viz database/queries/ginesu.bml v metode .pr_zaci
    /// </summary>
    System.Data.DataTable SeznamHistorieZaPracovniky(params GFilter<ColGinhesu>[] filters);

    /// <summary>
    /// zmenaEsu and mod are raw GInt16 codes with no enum checking, and ixp and duvodUcel are
    /// passed with the removal.
    /// </summary>
    void OdstranEsu(GString ixsEsu, GDateTime datZmena, GInt16 zmenaEsu, GInt16 mod, 
                                                                                        GString ixp, GString duvodUcel);
  }
}
