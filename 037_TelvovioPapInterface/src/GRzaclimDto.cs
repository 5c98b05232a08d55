/*
 * Pairs a row type for the rzaclim table with a typed enum over its lim_zak key. Six statics, with
 * keys 0 to 50 in steps of 10, are built from GRzaclimDto rows through the implicit DTO conversion
 * and keep the row as Meta, and Enum lists the same six keys. Int16 and GInt16 conversions return
 * what FindByValue finds, and otherwise a new instance whose Meta stays null. ToString then prints
 * the raw value instead of lim_zak_txt.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("rzaclim", DbRefresh = false, DbFromVersion = "390.0.0")]
  public class GRzaclimDto : IGDto
  {
    #region Properties

    [GKey]
    public GInt16 lim_zak;

    [GLength(100)]
    public GString lim_zak_txt;

    public GInt16 k_v;

    [GLength(15)]
    public GString k_s;

    #endregion
  }

  [GTable("rzaclim", DbRefresh = false, DbFromVersion = "390.4.49")]
  public class GRzaclimEnum : GEnum<GRzaclimEnum, GInt16, GRzaclimEnum.Enum>
  {
    public GRzaclimDto Meta = null;
    /// <summary>
    /// The parameterless constructor also leaves Meta null, so ToString falls back to the raw
    /// value.
    /// </summary>
    public GRzaclimEnum() { }
    public GRzaclimEnum(GInt16 value) : base(value) { }
    public static implicit operator GRzaclimEnum(GRzaclimEnum.Enum e)
    {
      return (GRzaclimEnum) ((Int16)e);
    }
    public static implicit operator GRzaclimEnum(Int16 s)
    {
      return FindByValue(s) ?? new GRzaclimEnum(s);
    }
    public static implicit operator GRzaclimEnum(GInt16 s)
    {
      return FindByValue(((GDbType)s).DbValue) ?? new GRzaclimEnum(s);
    }
    public override string ToString()
    {
      return Meta?.lim_zak_txt ?? (GString)ValueInstance.ToString();
    }
    protected GRzaclimEnum(GRzaclimDto meta) : base(meta.lim_zak )
    {
      this.Meta = meta;
    }
    /// <summary>
    /// Each call creates a new enum instance and does not consult FindByValue.
    /// </summary>
    public static implicit operator GRzaclimEnum(GRzaclimDto d)
    {
      return new GRzaclimEnum(d);
    }
  
    /// <summary>
    /// Unlike the rzactza statics, k_v equals lim_zak in every row here, from 0 through 50.
    /// </summary>
    public static readonly GRzaclimEnum Undetermined = new GRzaclimDto { lim_zak = 0, lim_zak_txt = "Neurčeno", k_v = 0, k_s = "               " };
    public static readonly GRzaclimEnum Paid = new GRzaclimDto { lim_zak = 10, lim_zak_txt = "Úplatný", k_v = 10, k_s = "               " };
    public static readonly GRzaclimEnum Unpaid = new GRzaclimDto { lim_zak = 20, lim_zak_txt = "Bezúplatný", k_v = 20, k_s = "               " };
    public static readonly GRzaclimEnum AboveLimit = new GRzaclimDto { lim_zak = 30, lim_zak_txt = "Nadlimitní", k_v = 30, k_s = "               " };
    public static readonly GRzaclimEnum BelowLimit = new GRzaclimDto { lim_zak = 40, lim_zak_txt = "Podlimitní", k_v = 40, k_s = "               " };
    public static readonly GRzaclimEnum SmallScope = new GRzaclimDto { lim_zak = 50, lim_zak_txt = "Malého rozsahu", k_v = 50, k_s = "               " };
  
    public enum Enum : Int16
    {
      _0 = 0,
      _10 = 10,
      _20 = 20,
      _30 = 30,
      _40 = 40,
      _50 = 50
    }
  }
}
