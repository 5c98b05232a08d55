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
/// Verze číselníku: 384.0.0
/// </summary>
[GTable("sslcsta", DbRefresh = false, DbFromVersion = "384.0.0")]
public class GSslcstaDto : IGDto
{
    /// <summary>
    /// Hodnota do db sloupce stav_pis_ext
    /// </summary>
    [GKey]
    public GInt16 stav_pis_ext;

    /// <summary>
    /// Hodnota do db sloupce stav_pis_ext_txt
    /// </summary>
    [GLength(50)]
    public GString stav_pis_ext_txt;

    /// <summary>
    /// Hodnota do db sloupce k_v
    /// </summary>
    public GInt16 k_v;

    /// <summary>
    /// Hodnota do db sloupce k_s
    /// </summary>
    [GLength(15)]
    public GString k_s;

}
