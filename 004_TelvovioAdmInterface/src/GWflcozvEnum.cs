/*
 * Presents the wflcozv operation rows as a typed enum over GInt16. Six static instances wrap
 * GWflcozvDto rows through the implicit DTO operator and the protected constructor, which keeps
 * each row in Meta for ToString. A value arriving as Enum, short or GInt16 goes through
 * FindByValue, and when that returns null a plain instance is built from the number. That instance
 * carries no Meta.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// Reprezentace hodnot tabulky WFLCOZV jako Enum
  /// </summary>
  [GTable("wflcozv", DbRefresh = false, DbFromVersion = "524.3.56")]
  public class GWflcozvEnum : GEnum<GWflcozvEnum, GInt16, GWflcozvEnum.Enum>
  {
    public GWflcozvDto Meta;
    public enum Enum : short
    {
      // as_resource(21300210)
      Operation0 = 0,
      // as_resource(21300211)
      Operation10 = 10,
      // as_resource(21300212)
      Operation20 = 20,
      // as_resource(21300213)
      Operation30 = 30,
      // as_resource(21300214)
      Operation40 = 40,
      // as_resource(21300215)
      Operation50 = 50,
    }

    /// <summary>
    /// All six instances set k_v to 0. Their texts come from resources once, when the static fields
    /// are initialized.
    /// </summary>
    public static readonly GWflcozvEnum Operation0 = new GWflcozvDto { operace = 0, operace_txt = (GString)GResources.GetResourceText(21300210), k_v = 0, k_s = "" };
    public static readonly GWflcozvEnum Operation10 = new GWflcozvDto { operace = 10, operace_txt = (GString)GResources.GetResourceText(21300211), k_v = 0, k_s = "" };
    public static readonly GWflcozvEnum Operation20 = new GWflcozvDto { operace = 20, operace_txt = (GString)GResources.GetResourceText(21300212), k_v = 0, k_s = "" };
    public static readonly GWflcozvEnum Operation30 = new GWflcozvDto { operace = 30, operace_txt = (GString)GResources.GetResourceText(21300213), k_v = 0, k_s = "" };
    public static readonly GWflcozvEnum Operation40 = new GWflcozvDto { operace = 40, operace_txt = (GString)GResources.GetResourceText(21300214), k_v = 0, k_s = "" };
    public static readonly GWflcozvEnum Operation50 = new GWflcozvDto { operace = 50, operace_txt = (GString)GResources.GetResourceText(21300215), k_v = 0 };

    public GWflcozvEnum() { }
    public GWflcozvEnum(GInt16 value) : base(value) { }


    /// <summary>
    /// Casts to short so the short operator does the lookup. For example, Enum.Operation20 becomes
    /// 20 and then whatever FindByValue returns for 20.
    /// </summary>
    public static implicit operator GWflcozvEnum(GWflcozvEnum.Enum e) => (GWflcozvEnum)(short)e;
    public static implicit operator GWflcozvEnum(short s) => FindByValue(s) ?? new GWflcozvEnum((GInt16)s);
    /// <summary>
    /// Looks up by the GDbType DbValue of the GInt16, but falls back to wrapping the original
    /// GInt16.
    /// </summary>
    public static implicit operator GWflcozvEnum(GInt16 s) => FindByValue(((GDbType)s).DbValue) ?? new GWflcozvEnum(s);
    /// <summary>
    /// A null Meta, as on a fallback instance, gives the text of ValueInstance instead of
    /// operace_txt.
    /// </summary>
    public override string ToString() => (string)(Meta?.operace_txt ?? (GString)ValueInstance.ToString());

    /// <summary>
    /// Passes the row's operace key to the base as the value, so the value and Meta.operace agree.
    /// </summary>
    protected GWflcozvEnum(GWflcozvDto meta) : base(meta.operace) { Meta = meta; }
    public static implicit operator GWflcozvEnum(GWflcozvDto d) => new GWflcozvEnum(d);
  }
}
