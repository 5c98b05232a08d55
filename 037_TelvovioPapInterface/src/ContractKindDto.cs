/*
 * Pairs a row type for the rzacpru table with a typed enum over its pre_urc key, on the same
 * pattern as the rzactza pair. Seven named statics are built from ContractKindDto rows through the
 * implicit DTO conversion and keep the row as Meta. Numeric conversions try FindByValue and fall
 * back to a new instance with no Meta. ToString prefers Meta's pre_urc_txt and otherwise prints
 * the raw value.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("rzacpru", DbRefresh = false, DbFromVersion = "390.0.0")]
  public class ContractKindDto : IGDto
  {
    #region Properties

    [GKey]
    public GInt16 pre_urc;

    [GLength(100)]
    public GString pre_urc_txt;

    public GInt16 k_v;

    [GLength(15)]
    public GString k_s;

    public GString vazba_es;

    public GInt16 aktivita;

    #endregion
  }

  [GTable("rzacpru", DbRefresh = false, DbFromVersion = "390.4.49")]
  public class GRzacpruEnum : GEnum<GRzacpruEnum, GInt16, GRzacpruEnum.Enum>
  {
    public ContractKindDto Meta = null;
    public GRzacpruEnum() { }
    public GRzacpruEnum(GInt16 value) : base(value) { }
    public static implicit operator GRzacpruEnum(GRzacpruEnum.Enum e)
    {
      return (GRzacpruEnum)((Int16)e);
    }
    public static implicit operator GRzacpruEnum(Int16 s)
    {
      return FindByValue(s) ?? new GRzacpruEnum(s);
    }
    public static implicit operator GRzacpruEnum(GInt16 s)
    {
      // The lookup uses the DbValue reached through a GDbType cast, but the fallback is built from
      // the GInt16 itself.
      return FindByValue(((GDbType)s).DbValue) ?? new GRzacpruEnum(s);
    }
    public override string ToString()
    {
      // The ?? falls back to the raw value when Meta is null, and also when Meta exists but its
      // pre_urc_txt is null.
      return Meta?.pre_urc_txt ?? (GString)ValueInstance.ToString();
    }
    /// <summary>
    /// meta must not be null, because meta.pre_urc is read in the base call before the body runs.
    /// </summary>
    protected GRzacpruEnum(ContractKindDto meta) : base(meta.pre_urc )
    {
      this.Meta = meta;
    }
    public static implicit operator GRzacpruEnum(ContractKindDto d)
    {
      return new GRzacpruEnum(d);
    }
  
    public static readonly GRzacpruEnum Undetermined = new ContractKindDto { pre_urc = 0, pre_urc_txt = "Neurčeno", k_v = 0, k_s = "               " };
    public static readonly GRzacpruEnum Loan = new ContractKindDto { pre_urc = 10, pre_urc_txt = "Výpůjčka", k_v = 10, k_s = "               " };
    public static readonly GRzacpruEnum Lease = new ContractKindDto { pre_urc = 20, pre_urc_txt = "Nájem", k_v = 20, k_s = "               " };
    public static readonly GRzacpruEnum Transfer = new ContractKindDto { pre_urc = 30, pre_urc_txt = "Převod", k_v = 30, k_s = "               " };
    public static readonly GRzacpruEnum Supply = new ContractKindDto { pre_urc = 40, pre_urc_txt = "Dodávky", k_v = 40, k_s = "               " };
    public static readonly GRzacpruEnum Service = new ContractKindDto { pre_urc = 50, pre_urc_txt = "Služby", k_v = 50, k_s = "               " };
    public static readonly GRzacpruEnum ConstructionWork = new ContractKindDto { pre_urc = 60, pre_urc_txt = "Stavební práce", k_v = 60, k_s = "               " };
  
    public enum Enum : Int16
    {
      _0 = 0,
      _10 = 10,
      _20 = 20,
      _30 = 30,
      _40 = 40,
      _50 = 50,
      _60 = 60
    }
  }
}
