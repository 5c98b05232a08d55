/*
 * Defines the rzacvri row DTO and an enum-like wrapper over its 16-bit vri_pri code. GRzacvriEnum
 * pairs a value with an optional GRzacvriDto in Meta that supplies its display text. Six
 * predefined instances are built from literal DTOs through the implicit DTO conversion, and their
 * codes match the nested Enum one for one. Conversions from Enum, short or GInt16 first ask the
 * base class's FindByValue and fall back to a new instance without Meta.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{

  [GTable("rzacvri", DbRefresh = false, DbFromVersion = "390.0.0")]
  public class GRzacvriDto : IGDto
  {
    [GKey]
    public GInt16 vri_pri;

    [GLength(100)]
    public GString vri_pri_txt;

    public GInt16 k_v;
    
    [GLength(15)]
    public GString k_s;

    public GString vazba_es;
    public GInt16 aktivita;
  }

  [GTable("rzacvri", DbRefresh = false, DbFromVersion = "390.4.16")]
  public class GRzacvriEnum : GEnum<GRzacvriEnum, GInt16, GRzacvriEnum.Enum>
  {
    /// <summary>
    /// Null for instances made from a bare value; only the protected DTO-based constructor sets it,
    /// and ToString depends on it.
    /// </summary>
    public GRzacvriDto Meta;

    public GRzacvriEnum()
    {
    }

    public GRzacvriEnum(GInt16 value)
      : base(value)
    {
    }

    /// <summary>
    /// Casts to short and reuses the short conversion, so Enum.Order (20) resolves exactly like the
    /// literal 20.
    /// </summary>
    public static implicit operator GRzacvriEnum(Enum e)
    { return (GRzacvriEnum)(short)e; }

    /// <summary>
    /// Returns whatever FindByValue gives for s; when that is null, builds a new instance whose
    /// Meta stays null.
    /// </summary>
    public static implicit operator GRzacvriEnum(short s)
    { return FindByValue(s) ?? new GRzacvriEnum(s); }

    /// <summary>
    /// Looks up by s.DbValue, but on a miss passes the GInt16 itself to the constructor.
    /// </summary>
    public static implicit operator GRzacvriEnum(GInt16 s)
    { return FindByValue(s.DbValue) ?? new GRzacvriEnum(s); }

    public override string ToString()
    {
      // Order prints "Objednávka" from its Meta; an instance without Meta prints
      // ValueInstance.ToString() instead.
      return (string)(Meta?.vri_pri_txt ?? ValueInstance.ToString());
    }

    public enum Enum : short
    {
      /// <summary>
      /// Neurčeno
      /// </summary>
      Undetermined = 0,
      /// <summary>
      /// Jednorázová smlouva
      /// </summary>
      OneOffContract = 10,
      /// <summary>
      /// Objednávka
      /// </summary>
      Order = 20,
      /// <summary>
      /// Rámcová dohoda s jedním dodavatelem
      /// </summary>
      SingleSupplierFrameAgreement = 30,
      /// <summary>
      /// Rámcová dohoda s více dodavateli
      /// </summary>
      MultiSupplierFrameAgreement = 40,
      /// <summary>
      /// Řízení dynamického nákupního systému
      /// </summary>
      DynamicPurchasingSystem = 50,
    }

    /// <summary>
    /// Takes the value from meta.vri_pri, so a null meta throws NullReferenceException before Meta
    /// is assigned.
    /// </summary>
    protected GRzacvriEnum(GRzacvriDto meta)
      : base(meta.vri_pri)
    {
      Meta = meta;
    }

    public static implicit operator GRzacvriEnum(GRzacvriDto d)
    { return new GRzacvriEnum(d); }

    /// <summary>
    /// Each predefined instance goes through the implicit GRzacvriDto conversion and therefore has
    /// Meta set; k_s is fifteen blanks, matching the DTO's GLength(15).
    /// </summary>
    public static readonly GRzacvriEnum Undetermined
    = new GRzacvriDto()
    {
      vri_pri = 0,
      vri_pri_txt = @"Neurčeno",
      k_v = 0,
      k_s = "               "
    };

    public static readonly GRzacvriEnum
    OneOffContract = new GRzacvriDto()
    {
      vri_pri = 10,
      vri_pri_txt = @"Jednorázová smlouva",
      k_v = 0,
      k_s = "               "
    };

    public static readonly GRzacvriEnum
    Order = new GRzacvriDto()
    {
      vri_pri = 20,
      vri_pri_txt = @"Objednávka",
      k_v = 0,
      k_s = "               "
    };

    public static readonly GRzacvriEnum
    SingleSupplierFrameAgreement = new GRzacvriDto()
    {
      vri_pri = 30,
      vri_pri_txt = @"Rámcová dohoda s jedním dodavatelem",
      k_v = 0,
      k_s = "               "
    };

    public static readonly GRzacvriEnum
    MultiSupplierFrameAgreement = new GRzacvriDto()
    {
      vri_pri = 40,
      vri_pri_txt = @"Rámcová dohoda s více dodavateli",
      k_v = 0,
      k_s = "               "
    };

    public static readonly GRzacvriEnum
    DynamicPurchasingSystem = new GRzacvriDto()
    {
      vri_pri = 50,
      vri_pri_txt = @"Řízení dynamického nákupního systému",
      k_v = 0,
      k_s = "               "
    };
  }
}
