/*
 * Pairs a row type for the rzactza table with a typed enum over its GInt16 key. Each named static
 * is built from a filled-in CashFlowKindDto through the implicit DTO conversion, so it keeps that
 * row as Meta. Values arriving as Enum, Int16 or GInt16 go through FindByValue first, and they
 * become a new instance with no Meta only when that returns null. ToString shows Meta's
 * pap_tza_txt when present, and otherwise the raw value.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("rzactza", DbRefresh = false, DbFromVersion = "390.0.0")]
  public class CashFlowKindDto : IGDto
  {
    #region Properties

    [GKey]
    public GInt16 pap_tza;

    [GLength(50)]
    public GString pap_tza_txt;

    public GInt16 k_v;

    [GLength(15)]
    public GString k_s;

    #endregion
  }

  [GTable("rzactza", DbRefresh = false, DbFromVersion = "390.4.49")]
  public class GRzactzaEnum : GEnum<GRzactzaEnum, GInt16, GRzactzaEnum.Enum>
  {
    public CashFlowKindDto Meta = null;
    public GRzactzaEnum() { }
    public GRzactzaEnum(GInt16 value) : base(value) { }
    public static implicit operator GRzactzaEnum(GRzactzaEnum.Enum e)
    {
      // Casting to Int16 sends the enum through the Int16 operator, so Enum._20 becomes the lookup
      // FindByValue(20).
      return (GRzactzaEnum) ((Int16)e);
    }
    public static implicit operator GRzactzaEnum(Int16 s)
    {
      return FindByValue(s) ?? new GRzactzaEnum(s);
    }
    public static implicit operator GRzactzaEnum(GInt16 s)
    {
      return FindByValue(((GDbType)s).DbValue) ?? new GRzactzaEnum(s);
    }
    public override string ToString()
    {
      return Meta?.pap_tza_txt ?? (GString)ValueInstance.ToString();
    }
    protected GRzactzaEnum(CashFlowKindDto meta) : base(meta.pap_tza )
    {
      this.Meta = meta;
    }
    public static implicit operator GRzactzaEnum(CashFlowKindDto d)
    {
      return new GRzactzaEnum(d);
    }
  
    /// <summary>
    /// k_v is not the key here: Income has key 10 but k_v 20, Expense has 20 and 30, and Merged has
    /// 30 and 40.
    /// </summary>
    public static readonly GRzactzaEnum Undetermined = new CashFlowKindDto { pap_tza = 0, pap_tza_txt = "Neurčeno                                          ", k_v = 0, k_s = "               " };
    public static readonly GRzactzaEnum Income = new CashFlowKindDto { pap_tza = 10, pap_tza_txt = "Příjmový                                          ", k_v = 20, k_s = "               " };
    public static readonly GRzactzaEnum Expense = new CashFlowKindDto { pap_tza = 20, pap_tza_txt = "Výdajový                                          ", k_v = 30, k_s = "               " };
    public static readonly GRzactzaEnum Merged = new CashFlowKindDto { pap_tza = 30, pap_tza_txt = "Sloučený                                          ", k_v = 40, k_s = "               " };
  
    public enum Enum : Int16
    {
      _0 = 0,
      _10 = 10,
      _20 = 20,
      _30 = 30
    }
  }
}
