using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel;

/// <summary>
/// Číselník Stavy dokumentů
/// <br/>Aktuální stav dokumentu
///
/// <para>Tabulka DB:  sslcsta</para>
/// <para>Objekt rsx: 0x40050009</para>
///
/// <para>
/// Makro
/// </para>
/// <lu>
/// <li>NEURČENO [0] </li>
/// </lu>
/// Verze číselníku: 384.6.4
/// </summary>
[GTable("sslcsta", DbRefresh = false, DbFromVersion = "384.6.4")]
public class GSslcstaEnum : GEnum<GSslcstaEnum, GInt16, GSslcstaEnum.Enum>
{
    /// <summary>
    /// Only value 0 is defined; every other stored state converts to an instance without Meta and
    /// with a null text.
    /// </summary>
    public new enum Enum : short //Hodnoty in - mapovane do db sloupce stav_pis_ext
    {
        Undetermined	= 0
}
    public GSslcstaDto Meta;

    public GSslcstaEnum() {}

    /// <summary>
    /// k_v and k_s are left unset here, so Meta for this entry holds their default values.
    /// </summary>
    public static readonly GSslcstaEnum Undetermined = new GSslcstaDto { stav_pis_ext = (GInt16)0, stav_pis_ext_txt = (GString)"Neurčeno" };

    public GSslcstaEnum(GInt16 value) : base(value) { }

    public static implicit operator GSslcstaEnum(Enum e) => (GSslcstaEnum)(short)e;
    
    /// <summary>
    /// An unknown state such as 5 is not rejected; it becomes a new instance with null Meta.
    /// </summary>
    public static implicit operator GSslcstaEnum(short s) => FindByValue(s) ?? new GSslcstaEnum(s);
    
    public static implicit operator GSslcstaEnum(GInt16 s) => FindByValue(s.DbValue) ?? new GSslcstaEnum(s);

    public override string ToString() => (string)Meta?.stav_pis_ext_txt;

    protected GSslcstaEnum(GSslcstaDto meta) : base(meta.stav_pis_ext) => Meta = meta;

    public static implicit operator GSslcstaEnum(GSslcstaDto d) => new GSslcstaEnum(d);
    
}
