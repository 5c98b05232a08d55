/*
 * Presents the sslczpc rows as a typed enum over GInt16. Each static instance is built from a
 * GSslczpcDto through the implicit DTO operator, whose protected constructor keeps the row as
 * Meta. Conversions from Enum, short or GInt16 first call FindByValue, and if it returns null they
 * build a bare instance with no Meta.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// Reprezentace hodnot tabulky SSLCZPC jako Enum
  /// </summary>
  [GTable("sslczpc", DbRefresh = false, DbFromVersion = "525.1.32")]
  public class GSslczpcEnum : GEnum<GSslczpcEnum, GInt16, GSslczpcEnum.Enum>
  {
    public GSslczpcDto Meta;

    public enum Enum : short
    {
      // as_resource(21300222)
      Method0 = 0,
      // as_resource(21300223)
      Method10 = 10,
      // as_resource(21300224)
      Method20 = 20,
    }

    /// <summary>
    /// In all three instances k_v equals the key and k_s is empty. Their texts are read from
    /// resources once, when these static fields are initialized.
    /// </summary>
    public static readonly GSslczpcEnum Method0 = new GSslczpcDto { zpus_prid_cj = 0, zpus_prid_cj_txt = (GString)GResources.GetResourceText(21300222), k_v = 0, k_s = "" };
    public static readonly GSslczpcEnum Method10 = new GSslczpcDto { zpus_prid_cj = 10, zpus_prid_cj_txt = (GString)GResources.GetResourceText(21300223), k_v = 10, k_s = "" };
    public static readonly GSslczpcEnum Method20 = new GSslczpcDto { zpus_prid_cj = 20, zpus_prid_cj_txt = (GString)GResources.GetResourceText(21300224), k_v = 20, k_s = "" };

    public GSslczpcEnum() { }
    public GSslczpcEnum(GInt16 value) : base(value) { }


    public static implicit operator GSslczpcEnum(GSslczpcEnum.Enum e) => (GSslczpcEnum)(short)e;
    /// <summary>
    /// An unmatched short, for example 5, yields a new instance without Meta.
    /// </summary>
    public static implicit operator GSslczpcEnum(short s) => FindByValue(s) ?? new GSslczpcEnum((GInt16)s);
    public static implicit operator GSslczpcEnum(GInt16 s) => FindByValue(((GDbType)s).DbValue) ?? new GSslczpcEnum(s);
    /// <summary>
    /// An instance without Meta prints the text of ValueInstance instead.
    /// </summary>
    public override string ToString() => (string)(Meta?.zpus_prid_cj_txt ?? (GString)ValueInstance.ToString());

    protected GSslczpcEnum(GSslczpcDto meta) : base(meta.zpus_prid_cj) { Meta = meta; }
    public static implicit operator GSslczpcEnum(GSslczpcDto d) => new GSslczpcEnum(d);
  }
}
