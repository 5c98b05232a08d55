/*
 * Wraps a GInt16 database value in an enumeration-like class: named static instances, the type's
 * own Enum, and an optional GEkocmenDto in Meta that supplies display text. Values come in through
 * implicit conversions from Enum, short, GInt16 or GEkocmenDto. The numeric conversions first ask
 * the inherited FindByValue for a matching instance and build a new one only when it returns null.
 * The DTO conversion always builds a new instance that carries that DTO. ToString uses the DTO's
 * mena_txt when there is one and otherwise falls back to the text of the raw value.
 */
namespace Telvovio.Ginis.DbModel
{
  using System;
  using Telvovio.General;

  [GTable("ekocmen", DbRefresh = false, DbFromVersion = "390.5.12")]
  public partial class GEkocmenEnum : GEnum<GEkocmenEnum, GInt16, GEkocmenEnum.Enum>
  {
    /// <summary>
    /// Descriptive record behind this value. In this code only the protected DTO constructor
    /// assigns it, so instances built from a bare value start with Meta null. In that case ToString
    /// shows the value's own text instead of mena_txt. It is a public mutable field, so callers can
    /// replace or clear it after construction, which changes what ToString returns.
    /// </summary>
    public GEkocmenDto Meta;

    /// <summary>
    /// Named instances start here. They are static readonly, so only a static initializer or static
    /// constructor of this type, in any of its partial parts, can assign them. Whether a conversion
    /// returns one of these shared objects or a fresh one depends on what FindByValue returns for
    /// the value.
    /// </summary>
    public static readonly GEkocmenEnum MEN_CES;
    public static readonly GEkocmenEnum MEN_AUS;
    public static readonly GEkocmenEnum MEN_BEL;
    public static readonly GEkocmenEnum MEN_BRI;
    public static readonly GEkocmenEnum MEN_DAN;
    public static readonly GEkocmenEnum MEN_FIN;
    public static readonly GEkocmenEnum MEN_FRA;
    public static readonly GEkocmenEnum MEN_IRSP;
    public static readonly GEkocmenEnum MEN_ITA;
    public static readonly GEkocmenEnum MEN_JAP;
    public static readonly GEkocmenEnum MEN_KAN;
    public static readonly GEkocmenEnum MEN_LUC;
    public static readonly GEkocmenEnum MEN_NIZ;
    public static readonly GEkocmenEnum MEN_NOR;
    public static readonly GEkocmenEnum MEN_ZEL;
    public static readonly GEkocmenEnum MEN_POR;
    public static readonly GEkocmenEnum MEN_RAK;
    public static readonly GEkocmenEnum MEN_REC;
    public static readonly GEkocmenEnum MEN_SLO;
    public static readonly GEkocmenEnum MEN_NEM;
    public static readonly GEkocmenEnum MEN_SPA;
    public static readonly GEkocmenEnum MEN_SVE;
    public static readonly GEkocmenEnum MEN_SVY;
    public static readonly GEkocmenEnum MEN_USA;
    public static readonly GEkocmenEnum Men_huf;
    public static readonly GEkocmenEnum Men_eur;
    public static readonly GEkocmenEnum Men_hrk;
    public static readonly GEkocmenEnum Men_pln;
    public static readonly GEkocmenEnum Men_sit;
    public static readonly GEkocmenEnum MEN_ISR;
    public static readonly GEkocmenEnum Men_dzd;
    public static readonly GEkocmenEnum Men_hkd;
    public static readonly GEkocmenEnum Men_inr;
    public static readonly GEkocmenEnum Men_krw;
    public static readonly GEkocmenEnum Men_kwd;
    public static readonly GEkocmenEnum Men_ltl;
    public static readonly GEkocmenEnum Men_lvl;
    public static readonly GEkocmenEnum Men_den;
    public static readonly GEkocmenEnum Men_xdr;
    public static readonly GEkocmenEnum Men_blr;
    public static readonly GEkocmenEnum Men_pen;
    public static readonly GEkocmenEnum Men_mxp;
    public static readonly GEkocmenEnum Men_kwd2;
    public static readonly GEkocmenEnum Men_sar;
    public static readonly GEkocmenEnum Men_aed;
    /// <summary>
    /// The Code fields run in one sequence from Code30000 through Code30160, 161 entries in all.
    /// Every field from here to the end of the list is declared with the same static readonly
    /// modifiers as the named fields above.
    /// </summary>
    public static readonly GEkocmenEnum Code30000;
    public static readonly GEkocmenEnum Code30001;
    public static readonly GEkocmenEnum Code30002;
    public static readonly GEkocmenEnum Code30003;
    public static readonly GEkocmenEnum Code30004;
    public static readonly GEkocmenEnum Code30005;
    public static readonly GEkocmenEnum Code30006;
    public static readonly GEkocmenEnum Code30007;
    public static readonly GEkocmenEnum Code30008;
    public static readonly GEkocmenEnum Code30009;
    public static readonly GEkocmenEnum Code30010;
    public static readonly GEkocmenEnum Code30011;
    public static readonly GEkocmenEnum Code30012;
    public static readonly GEkocmenEnum Code30013;
    public static readonly GEkocmenEnum Code30014;
    public static readonly GEkocmenEnum Code30015;
    public static readonly GEkocmenEnum Code30016;
    public static readonly GEkocmenEnum Code30017;
    public static readonly GEkocmenEnum Code30018;
    public static readonly GEkocmenEnum Code30019;
    public static readonly GEkocmenEnum Code30020;
    public static readonly GEkocmenEnum Code30021;
    public static readonly GEkocmenEnum Code30022;
    public static readonly GEkocmenEnum Code30023;
    public static readonly GEkocmenEnum Code30024;
    public static readonly GEkocmenEnum Code30025;
    public static readonly GEkocmenEnum Code30026;
    public static readonly GEkocmenEnum Code30027;
    public static readonly GEkocmenEnum Code30028;
    public static readonly GEkocmenEnum Code30029;
    public static readonly GEkocmenEnum Code30030;
    public static readonly GEkocmenEnum Code30031;
    public static readonly GEkocmenEnum Code30032;
    public static readonly GEkocmenEnum Code30033;
    public static readonly GEkocmenEnum Code30034;
    public static readonly GEkocmenEnum Code30035;
    public static readonly GEkocmenEnum Code30036;
    public static readonly GEkocmenEnum Code30037;
    public static readonly GEkocmenEnum Code30038;
    public static readonly GEkocmenEnum Code30039;
    public static readonly GEkocmenEnum Code30040;
    public static readonly GEkocmenEnum Code30041;
    public static readonly GEkocmenEnum Code30042;
    public static readonly GEkocmenEnum Code30043;
    public static readonly GEkocmenEnum Code30044;
    public static readonly GEkocmenEnum Code30045;
    public static readonly GEkocmenEnum Code30046;
    public static readonly GEkocmenEnum Code30047;
    public static readonly GEkocmenEnum Code30048;
    public static readonly GEkocmenEnum Code30049;
    public static readonly GEkocmenEnum Code30050;
    public static readonly GEkocmenEnum Code30051;
    public static readonly GEkocmenEnum Code30052;
    public static readonly GEkocmenEnum Code30053;
    public static readonly GEkocmenEnum Code30054;
    public static readonly GEkocmenEnum Code30055;
    public static readonly GEkocmenEnum Code30056;
    public static readonly GEkocmenEnum Code30057;
    public static readonly GEkocmenEnum Code30058;
    public static readonly GEkocmenEnum Code30059;
    public static readonly GEkocmenEnum Code30060;
    public static readonly GEkocmenEnum Code30061;
    public static readonly GEkocmenEnum Code30062;
    public static readonly GEkocmenEnum Code30063;
    public static readonly GEkocmenEnum Code30064;
    public static readonly GEkocmenEnum Code30065;
    public static readonly GEkocmenEnum Code30066;
    public static readonly GEkocmenEnum Code30067;
    public static readonly GEkocmenEnum Code30068;
    public static readonly GEkocmenEnum Code30069;
    public static readonly GEkocmenEnum Code30070;
    public static readonly GEkocmenEnum Code30071;
    public static readonly GEkocmenEnum Code30072;
    public static readonly GEkocmenEnum Code30073;
    public static readonly GEkocmenEnum Code30074;
    public static readonly GEkocmenEnum Code30075;
    public static readonly GEkocmenEnum Code30076;
    public static readonly GEkocmenEnum Code30077;
    public static readonly GEkocmenEnum Code30078;
    public static readonly GEkocmenEnum Code30079;
    public static readonly GEkocmenEnum Code30080;
    public static readonly GEkocmenEnum Code30081;
    public static readonly GEkocmenEnum Code30082;
    public static readonly GEkocmenEnum Code30083;
    public static readonly GEkocmenEnum Code30084;
    public static readonly GEkocmenEnum Code30085;
    public static readonly GEkocmenEnum Code30086;
    public static readonly GEkocmenEnum Code30087;
    public static readonly GEkocmenEnum Code30088;
    public static readonly GEkocmenEnum Code30089;
    public static readonly GEkocmenEnum Code30090;
    public static readonly GEkocmenEnum Code30091;
    public static readonly GEkocmenEnum Code30092;
    public static readonly GEkocmenEnum Code30093;
    public static readonly GEkocmenEnum Code30094;
    public static readonly GEkocmenEnum Code30095;
    public static readonly GEkocmenEnum Code30096;
    public static readonly GEkocmenEnum Code30097;
    public static readonly GEkocmenEnum Code30098;
    public static readonly GEkocmenEnum Code30099;
    public static readonly GEkocmenEnum Code30100;
    public static readonly GEkocmenEnum Code30101;
    public static readonly GEkocmenEnum Code30102;
    public static readonly GEkocmenEnum Code30103;
    public static readonly GEkocmenEnum Code30104;
    public static readonly GEkocmenEnum Code30105;
    public static readonly GEkocmenEnum Code30106;
    public static readonly GEkocmenEnum Code30107;
    public static readonly GEkocmenEnum Code30108;
    public static readonly GEkocmenEnum Code30109;
    public static readonly GEkocmenEnum Code30110;
    public static readonly GEkocmenEnum Code30111;
    public static readonly GEkocmenEnum Code30112;
    public static readonly GEkocmenEnum Code30113;
    public static readonly GEkocmenEnum Code30114;
    public static readonly GEkocmenEnum Code30115;
    public static readonly GEkocmenEnum Code30116;
    public static readonly GEkocmenEnum Code30117;
    public static readonly GEkocmenEnum Code30118;
    public static readonly GEkocmenEnum Code30119;
    public static readonly GEkocmenEnum Code30120;
    public static readonly GEkocmenEnum Code30121;
    public static readonly GEkocmenEnum Code30122;
    public static readonly GEkocmenEnum Code30123;
    public static readonly GEkocmenEnum Code30124;
    public static readonly GEkocmenEnum Code30125;
    public static readonly GEkocmenEnum Code30126;
    public static readonly GEkocmenEnum Code30127;
    public static readonly GEkocmenEnum Code30128;
    public static readonly GEkocmenEnum Code30129;
    public static readonly GEkocmenEnum Code30130;
    public static readonly GEkocmenEnum Code30131;
    public static readonly GEkocmenEnum Code30132;
    public static readonly GEkocmenEnum Code30133;
    public static readonly GEkocmenEnum Code30134;
    public static readonly GEkocmenEnum Code30135;
    public static readonly GEkocmenEnum Code30136;
    public static readonly GEkocmenEnum Code30137;
    public static readonly GEkocmenEnum Code30138;
    public static readonly GEkocmenEnum Code30139;
    public static readonly GEkocmenEnum Code30140;
    public static readonly GEkocmenEnum Code30141;
    public static readonly GEkocmenEnum Code30142;
    public static readonly GEkocmenEnum Code30143;
    public static readonly GEkocmenEnum Code30144;
    public static readonly GEkocmenEnum Code30145;
    public static readonly GEkocmenEnum Code30146;
    public static readonly GEkocmenEnum Code30147;
    public static readonly GEkocmenEnum Code30148;
    public static readonly GEkocmenEnum Code30149;
    public static readonly GEkocmenEnum Code30150;
    public static readonly GEkocmenEnum Code30151;
    public static readonly GEkocmenEnum Code30152;
    public static readonly GEkocmenEnum Code30153;
    public static readonly GEkocmenEnum Code30154;
    public static readonly GEkocmenEnum Code30155;
    public static readonly GEkocmenEnum Code30156;
    public static readonly GEkocmenEnum Code30157;
    public static readonly GEkocmenEnum Code30158;
    public static readonly GEkocmenEnum Code30159;
    public static readonly GEkocmenEnum Code30160;

    /// <summary>
    /// Empty constructor that relies entirely on the base defaults. Meta stays null, so ToString
    /// uses whatever ValueInstance the base sets up.
    /// </summary>
    public GEkocmenEnum() : base() { }
    /// <summary>
    /// Wraps an existing GInt16 without doing any lookup. Meta stays null, and the result is a
    /// separate object even when a named instance already holds the same value. Use the implicit
    /// conversions when an existing instance should be reused.
    /// </summary>
    public GEkocmenEnum(GInt16 value) : base(value) { }
    /// <summary>
    /// Casts the Enum member to short and then goes through the short conversion below, so the same
    /// lookup-then-create rule applies. For example, a member whose numeric value is 5 becomes
    /// (short)5, which is passed to FindByValue. If a registered instance has that value it is
    /// returned; otherwise a new one is built around 5.
    /// </summary>
    public static implicit operator GEkocmenEnum(GEkocmenEnum.Enum e) => (GEkocmenEnum)(short)e;
    /// <summary>
    /// Boxes the short to object for FindByValue. When nothing matches, the value is converted to
    /// GInt16 and wrapped in a new instance. A code that is not in the set therefore still
    /// converts, instead of failing, but the resulting instance has no Meta, so its ToString shows
    /// only the value's text.
    /// </summary>
    public static implicit operator GEkocmenEnum(short s) => FindByValue((object)s) ?? new GEkocmenEnum((GInt16)s);
    /// <summary>
    /// Looks up by s.DbValue rather than by s itself. On a miss it wraps the original GInt16
    /// unchanged, so the new instance keeps the same GInt16 object that came in. As with the short
    /// conversion, an unmatched value yields an instance whose Meta is null.
    /// </summary>
    public static implicit operator GEkocmenEnum(GInt16 s) => FindByValue(s.DbValue) ?? new GEkocmenEnum(s);
    /// <summary>
    /// Meta?.mena_txt yields null either when Meta is null or when its text is null. In both cases
    /// the value's ToString text is wrapped as GString before the final cast to string. For
    /// example, an instance built from a short with no DTO prints ValueInstance's text rather than
    /// a name.
    /// </summary>
    public override string ToString () => (string)(Meta?.mena_txt ?? (GString)ValueInstance.ToString());

    #region FromDto
    /// <summary>
    /// Takes the value from meta.mena and keeps the whole DTO as Meta. The ?. on Meta in ToString
    /// shows that GEkocmenDto is a reference type. A null argument therefore throws
    /// NullReferenceException while evaluating the base call, before any instance exists.
    /// </summary>
    protected GEkocmenEnum(GEkocmenDto meta) : base(meta.mena) { Meta = meta; }
    /// <summary>
    /// Unlike the numeric conversions, this one skips FindByValue and always creates a new object.
    /// Two conversions of DTOs with the same mena therefore give two distinct instances, each
    /// showing its own mena_txt.
    /// </summary>
    public static implicit operator GEkocmenEnum(GEkocmenDto d) => new GEkocmenEnum(d);
    #endregion

  }
}
