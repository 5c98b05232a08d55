using Telvovio.General;

namespace Telvovio.Ginis.DbModel;

/// <summary>
/// Číselník Stav fyzického dokumentu
/// <br/>
///
/// <para>Tabulka DB:  wflcfyz</para>
/// <para>Objekt rsx: 0x4005002A</para>
///
/// <para>
/// Obecný číselnik použitelný pro fyzické dokumenty
/// </para>
/// Verze číselníku: 384.0.0
/// </summary>
[GTable("wflcfyz", DbRefresh = false, DbFromVersion = "384.0.0")]
public class GWflcfyzDto : IGDto
{
    /// <summary>
    /// Hodnota do db sloupce s_fyz
    /// </summary>
    [GKey]
    public GInt16 s_fyz;

    /// <summary>
    /// Hodnota do db sloupce s_fyz_txt
    /// </summary>
    [GLength(50)]
    public GString s_fyz_txt;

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
}
