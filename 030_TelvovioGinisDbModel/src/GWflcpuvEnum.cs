using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel;

/// <summary>
/// Číselník Způsoby evidence dokumentů
/// <br/>Způsoby evidence příchozí pošty
///
/// <para>Tabulka DB:  wflcpuv</para>
/// <para>Objekt rsx: 0x4005001B</para>
///
/// <lu>
/// <li>Ruční evidence dokumentu [0] rucni-evidence</li>
/// <li>Elektronické podání [10] elektronicke-podani</li>
/// <li>Datová schránka [20] datova-schranka</li>
/// <li>Interface XRG [30] interface-xrg</li>
/// </lu>
/// Verze číselníku: 384.6.4
/// </summary>
[GTable("wflcpuv", DbRefresh = false, DbFromVersion = "384.6.4")]
public class GWflcpuvEnum : GEnum<GWflcpuvEnum, GInt16, GWflcpuvEnum.Enum>
{
    /// <summary>
    /// Stored in puvod as short, in steps of ten; new registration methods need a matching row key
    /// in wflcpuv.
    /// </summary>
    public new enum Enum : short //Hodnoty in - mapovane do db sloupce puvod
    {
        rucni_evidence	= 0,
        elektronicke_podani	= 10,
        datova_schranka	= 20,
        interface_xrg	= 30
}
    public GWflcpuvDto Meta;

    public GWflcpuvEnum() {}
    /// <summary>
    /// Ruční evidence dokumentu
    /// </summary>
    public static readonly GWflcpuvEnum Rucni_evidence = new GWflcpuvDto { puvod = (GInt16)0, puvod_txt = (GString)GResources.GetResourceText(10239), k_v = (GInt16)0, k_s = (GString)"", k_xml = (GString)"rucni-evidence", puvod_rsx = (GInt32)10239 };
    /// <summary>
    /// Elektronické podání
    /// </summary>
    public static readonly GWflcpuvEnum Elektronicke_podani = new GWflcpuvDto { puvod = (GInt16)10, puvod_txt = (GString)GResources.GetResourceText(10240), k_v = (GInt16)10, k_s = (GString)"", k_xml = (GString)"elektronicke-podani", puvod_rsx = (GInt32)10240 };
    /// <summary>
    /// Datová schránka
    /// </summary>
    public static readonly GWflcpuvEnum Datova_schranka = new GWflcpuvDto { puvod = (GInt16)20, puvod_txt = (GString)GResources.GetResourceText(10241), k_v = (GInt16)20, k_s = (GString)"", k_xml = (GString)"datova-schranka", puvod_rsx = (GInt32)10241 };
    /// <summary>
    /// Interface XRG
    /// </summary>
    public static readonly GWflcpuvEnum Interface_xrg = new GWflcpuvDto { puvod = (GInt16)30, puvod_txt = (GString)GResources.GetResourceText(10242), k_v = (GInt16)30, k_s = (GString)"", k_xml = (GString)"interface-xrg", puvod_rsx = (GInt32)10242 };

    public GWflcpuvEnum(GInt16 value) : base(value) { }

    public static implicit operator GWflcpuvEnum(Enum e) => (GWflcpuvEnum)(short)e;
    
    /// <summary>
    /// An unknown value such as 40 gives a new instance without Meta instead of an error.
    /// </summary>
    public static implicit operator GWflcpuvEnum(short s) => FindByValue(s) ?? new GWflcpuvEnum(s);
    
    public static implicit operator GWflcpuvEnum(GInt16 s) => FindByValue(s.DbValue) ?? new GWflcpuvEnum(s);

    /// <summary>
    /// Returns null for instances without Meta, so callers that display it must handle null.
    /// </summary>
    public override string ToString() => (string)Meta?.puvod_txt;

    /// <summary>
    /// The key is taken from puvod; puvod_rsx is not used to identify the instance.
    /// </summary>
    protected GWflcpuvEnum(GWflcpuvDto meta) : base(meta.puvod) => Meta = meta;

    public static implicit operator GWflcpuvEnum(GWflcpuvDto d) => new GWflcpuvEnum(d);
    
}
