using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel;

/// <summary>
/// Číselník Příznak začlenění dokumentu do CJ
/// <br/>Příznak začlenění dokumentu do CJ
///
/// <para>Tabulka DB:  wflcpcj</para>
/// <para>Objekt rsx: 0x40050022</para>
///
/// <lu>
/// <li>Neexistuje vazba na CJ [0] neni-cj</li>
/// <li>Dokument je primární dok, sek. dok. nebo un. větev [1] iniciacni-k-cj</li>
/// <li>Dokument sekundární větev [2] vyrizujici-k-cj</li>
/// </lu>
/// Verze číselníku: 384.6.4
/// </summary>
[GTable("wflcpcj", DbRefresh = false, DbFromVersion = "384.6.4")]
public class GWflcpcjEnum : GEnum<GWflcpcjEnum, GInt16, GWflcpcjEnum.Enum>
{
    /// <summary>
    /// Stored in priz_cj as short; 1 is the primary document for the left side of the register and
    /// 2 the secondary one for the right side.
    /// </summary>
    public new enum Enum : short //Hodnoty in - mapovane do db sloupce priz_cj
    {
        neni_cj	= 0,
        iniciacni_k_cj	= 1,
        vyrizujici_k_cj	= 2,
        // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
        JePriraditVyriz = 3,
        NepotrebujiVyrizeni = 4,
        Nepoužívají = 5,
        PriznakZERO = 6,
        VnejsiCislo = 7,
        VyrizeniNeni = 8,
        VyrizeniPrirazen = 9,
        ZnackaARok = 10,
        WflcpcjNeprijat = 11,
}
    public GWflcpcjDto Meta;

    public GWflcpcjEnum() {}
    /// <summary>
    /// Neexistuje vazba na CJ
    /// </summary>
    public static readonly GWflcpcjEnum Neni_cj = new GWflcpcjDto { priz_cj = (GInt16)0, priz_cj_txt = (GString)"Vazba na ČJ neexistuje", k_v = (GInt16)0, k_s = (GString)"", k_xml = (GString)"neni-cj" };
    /// <summary>
    /// Dokument je primární dok, sek. dok. nebo un. větev
    /// </summary>
    public static readonly GWflcpcjEnum Iniciacni_k_cj = new GWflcpcjDto { priz_cj = (GInt16)1, priz_cj_txt = (GString)"Dokument je primárním dokumentem (dokument pro levou stranu podacího deníku)", k_v = (GInt16)0, k_s = (GString)"", k_xml = (GString)"iniciacni-k-cj" };
    /// <summary>
    /// Dokument sekundární větev
    /// </summary>
    public static readonly GWflcpcjEnum Vyrizujici_k_cj = new GWflcpcjDto { priz_cj = (GInt16)2, priz_cj_txt = (GString)"Dokument je sekundárním dokumentem (dokument pro pravou stranu podacího deníku)", k_v = (GInt16)0, k_s = (GString)"", k_xml = (GString)"vyrizujici-k-cj" };

    public GWflcpcjEnum(GInt16 value) : base(value) { }

    public static implicit operator GWflcpcjEnum(Enum e) => (GWflcpcjEnum)(short)e;
    
    /// <summary>
    /// Any other stored value, for example 3, becomes a new instance with null Meta.
    /// </summary>
    public static implicit operator GWflcpcjEnum(short s) => FindByValue(s) ?? new GWflcpcjEnum(s);
    
    public static implicit operator GWflcpcjEnum(GInt16 s) => FindByValue(s.DbValue) ?? new GWflcpcjEnum(s);

    /// <summary>
    /// The texts are longer than the summaries above, which the 254-character limit of priz_cj_txt
    /// allows.
    /// </summary>
    public override string ToString() => (string)Meta?.priz_cj_txt;

    protected GWflcpcjEnum(GWflcpcjDto meta) : base(meta.priz_cj) => Meta = meta;

    public static implicit operator GWflcpcjEnum(GWflcpcjDto d) => new GWflcpcjEnum(d);
    
}
