using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel;

/// <summary>
/// Číselník Stav elektronického podpisu
/// <br/>Stav elektronického podpisu a časového razítka
///
/// <para>Tabulka DB:  wflcsgn</para>
/// <para>Objekt rsx: 0x40050025</para>
///
/// <para>
/// Obecný číselník - ve starším modulu gc_tbl_dok, kde je uložen stav dokumentu.
/// </para>
/// <lu>
/// <li>Dokument je není elektronicky podepsán. [0] </li>
/// <li>Dokument je elektronicky podepsán. [1] </li>
/// </lu>
/// Verze číselníku: 384.6.4
/// </summary>
[GTable("wflcsgn", DbRefresh = false, DbFromVersion = "384.6.4")]
public class GWflcsgnEnum : GEnum<GWflcsgnEnum, GInt16, GWflcsgnEnum.Enum>
{
    /// <summary>
    /// Values 2 and 3 add timestamp states on top of signed and unsigned, so a timestamp check must
    /// cover both 2 and 3.
    /// </summary>
    public new enum Enum : short //Hodnoty in - mapovane do db sloupce s_sgn
    {
        neni_elektronicky_podepsan	= 0,
        je_elektronicky_podepsan	= 1,
        je_elektronicky_podepsan_a_opatren_casovym_razitkem	= 2,
        je_opatren_casovym_razitkem	= 3
}
    public GWflcsgnDto Meta;

    public GWflcsgnEnum() {}

    public static readonly GWflcsgnEnum Neni_elektronicky_podepsan = new GWflcsgnDto { s_sgn = (GInt16)0, s_sgn_txt = (GString)"Dokument je není elektronicky podepsán.", k_v = (GInt16)0, k_s = (GString)" " };
    public static readonly GWflcsgnEnum Je_elektronicky_podepsan = new GWflcsgnDto { s_sgn = (GInt16)1, s_sgn_txt = (GString)"Dokument je elektronicky podepsán.", k_v = (GInt16)1, k_s = (GString)" " };
    /// <summary>
    /// k_s is an empty string for the timestamp entries but a single space for 0 and 1.
    /// </summary>
    public static readonly GWflcsgnEnum Je_elektronicky_podepsan_a_opatren_casovym_razitkem = new GWflcsgnDto { s_sgn = (GInt16)2, s_sgn_txt = (GString)"Dokument je podepsán a opatřen čas. razítkem.", k_v = (GInt16)2, k_s = (GString)"" };
    public static readonly GWflcsgnEnum Je_opatren_casovym_razitkem = new GWflcsgnDto { s_sgn = (GInt16)3, s_sgn_txt = (GString)"Dokument je opatřen čas. razítkem.", k_v = (GInt16)3, k_s = (GString)"" };

    public GWflcsgnEnum(GInt16 value) : base(value) { }

    public static implicit operator GWflcsgnEnum(Enum e) => (GWflcsgnEnum)(short)e;
    
    /// <summary>
    /// Values above 3 are not rejected and give an instance with null Meta, so its ToString returns
    /// null.
    /// </summary>
    public static implicit operator GWflcsgnEnum(short s) => FindByValue(s) ?? new GWflcsgnEnum(s);
    
    public static implicit operator GWflcsgnEnum(GInt16 s) => FindByValue(s.DbValue) ?? new GWflcsgnEnum(s);

    /// <summary>
    /// The text is a fixed Czech string, not read from resources, so it does not change with the
    /// language.
    /// </summary>
    public override string ToString() => (string)Meta?.s_sgn_txt;

    /// <summary>
    /// The instance key comes from s_sgn, and k_v matches it for all four entries.
    /// </summary>
    protected GWflcsgnEnum(GWflcsgnDto meta) : base(meta.s_sgn) => Meta = meta;

    public static implicit operator GWflcsgnEnum(GWflcsgnDto d) => new GWflcsgnEnum(d);
    
}
