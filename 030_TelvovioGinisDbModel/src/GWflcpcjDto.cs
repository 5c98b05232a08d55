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
/// Verze číselníku: 384.0.0
/// </summary>
[GTable("wflcpcj", DbRefresh = false, DbFromVersion = "384.0.0")]
public class GWflcpcjDto : IGDto
{
    /// <summary>
    /// Hodnota do db sloupce priz_cj
    /// </summary>
    [GKey]
    public GInt16 priz_cj;

    /// <summary>
    /// Hodnota do db sloupce priz_cj_txt
    /// </summary>
    [GLength(254)]
    public GString priz_cj_txt;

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
