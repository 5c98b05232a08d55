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
/// Verze číselníku: 384.0.0
/// </summary>
[GTable("wflcpuv", DbRefresh = false, DbFromVersion = "384.0.0")]
public class GWflcpuvDto : IGDto
{
    /// <summary>
    /// Hodnota do db sloupce puvod
    /// </summary>
    [GKey]
    public GInt16 puvod;

    /// <summary>
    /// Hodnota do db sloupce puvod_txt
    /// </summary>
    [GLength(254)]
    public GString puvod_txt;

    /// <summary>
    /// Hodnota do db sloupce k_v
    /// </summary>
    public GInt16 k_v;

    /// <summary>
    /// Hodnota do db sloupce k_s
    /// </summary>
    [GLength(15)]
    public GString k_s;

    /// <summary>
    /// Hodnota do db sloupce k_xml
    /// </summary>
    [GLength(254)]
    public GString k_xml;

    /// <summary>
    /// Holds the resource id behind puvod_txt, for example 10239 for manual registration, so the
    /// text can be reloaded.
    /// </summary>
    public GInt32 puvod_rsx;
}
