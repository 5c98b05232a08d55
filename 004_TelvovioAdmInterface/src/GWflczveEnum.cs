/*
 * Presents the wflczve category rows as a typed enum over GInt16. Seven static instances are built
 * from GWflczveDto rows through the implicit DTO operator. Its protected constructor uses ktg_zve
 * as the value and keeps the whole row in Meta. Conversions from Enum, short and GInt16 ask
 * FindByValue first. When it returns null they create an instance holding just the number, so
 * ToString shows the value instead of a text.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// Reprezentace hodnot tabulky WFLCZVE jako Enum
  /// </summary>
  [GTable("wflczve", DbRefresh = false, DbFromVersion = "524.3.56")]
  public class GWflczveEnum : GEnum<GWflczveEnum, GInt16, GWflczveEnum.Enum>
  {
    public GWflczveDto Meta;

    public enum Enum : short
    {
      // as_resource(21300203)
      Category0 = 0,
      // as_resource(21300204)
      Category10 = 10,
      // as_resource(21300205)
      Category20 = 20,
      // as_resource(21300206)
      Category30 = 30,
      // as_resource(21300207)
      Category40 = 40,
      // as_resource(21300208)
      Category1001 = 1001,
      // as_resource(21300209)
      Category1002 = 1002,
    }

    /// <summary>
    /// Categories 0 to 40 carry aktivita 100, and 1001 and 1002 carry 500. k_v is 0 and k_s is
    /// empty in all seven. The texts are fetched once, at static initialization.
    /// </summary>
    public static readonly GWflczveEnum Category0 = new GWflczveDto { ktg_zve = 0, ktg_zve_txt = (GString)GResources.GetResourceText(21300203), aktivita = 100, k_v = 0, k_s = "" };
    public static readonly GWflczveEnum Category10 = new GWflczveDto { ktg_zve = 10, ktg_zve_txt = (GString)GResources.GetResourceText(21300204), aktivita = 100, k_v = 0, k_s = "" };
    public static readonly GWflczveEnum Category20 = new GWflczveDto { ktg_zve = 20, ktg_zve_txt = (GString)GResources.GetResourceText(21300205), aktivita = 100, k_v = 0, k_s = "" };
    public static readonly GWflczveEnum Category30 = new GWflczveDto { ktg_zve = 30, ktg_zve_txt = (GString)GResources.GetResourceText(21300206), aktivita = 100, k_v = 0, k_s = "" };
    public static readonly GWflczveEnum Category40 = new GWflczveDto { ktg_zve = 40, ktg_zve_txt = (GString)GResources.GetResourceText(21300207), aktivita = 100, k_v = 0, k_s = "" };
    public static readonly GWflczveEnum Category1001 = new GWflczveDto { ktg_zve = 1001, ktg_zve_txt = (GString)GResources.GetResourceText(21300208), aktivita = 500, k_v = 0, k_s = "" };
    public static readonly GWflczveEnum Category1002 = new GWflczveDto { ktg_zve = 1002, ktg_zve_txt = (GString)GResources.GetResourceText(21300209), aktivita = 500, k_v = 0, k_s = "" };

    public GWflczveEnum() { }
    public GWflczveEnum(GInt16 value) : base(value) { }

    /// <summary>
    /// The Enum is cast to short, so Enum.Category1001 is resolved like the short 1001.
    /// </summary>
    public static implicit operator GWflczveEnum(GWflczveEnum.Enum e) => (GWflczveEnum)(short)e;
    /// <summary>
    /// A short with no match, such as 50, becomes a new instance without Meta.
    /// </summary>
    public static implicit operator GWflczveEnum(short s) => FindByValue(s) ?? new GWflczveEnum((GInt16)s);
    /// <summary>
    /// The lookup uses the GDbType DbValue of the GInt16, while the fallback keeps the original
    /// GInt16.
    /// </summary>
    public static implicit operator GWflczveEnum(GInt16 s) => FindByValue(((GDbType)s).DbValue) ?? new GWflczveEnum(s);
    /// <summary>
    /// With Meta null, the text of ValueInstance stands in for ktg_zve_txt.
    /// </summary>
    public override string ToString() => (string)(Meta?.ktg_zve_txt ?? (GString)ValueInstance.ToString());

    /// <summary>
    /// Used by the DTO operator below.
    /// </summary>
    protected GWflczveEnum(GWflczveDto meta) : base(meta.ktg_zve) { Meta = meta; }
    public static implicit operator GWflczveEnum(GWflczveDto d) => new GWflczveEnum(d);
  }
}
