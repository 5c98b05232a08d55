using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  [GTable("wflvkzo", DbRefresh = false, DbFromVersion = "524.0.0")]
  public class GWflvkzoDto : IGDtoWithCompositeKey
  {
    [GKey]
    public GInt16 ktg_zve;

    /// <summary>
    /// Pairs a ZVE category with an operation; each pair may appear once.
    /// </summary>
    [GKey(Order = 1)]
    public GInt16 operace;

    /// <summary>The column names, as the table controllers name them.</summary>
    public const string ktg_zveColumnName = "ktg_zve";
    public const string operaceColumnName = "operace";
  }
}
