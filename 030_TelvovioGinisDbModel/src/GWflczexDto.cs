using Telvovio.General;

namespace Telvovio.Ginis.DbModel;

/// <summary>
/// Číselník Provádění změn dokumentů z externích systémů
/// <br/>Provádění změn dokumentů z externích systémů
///
/// <para>Tabulka DB:  wflczex</para>
/// <para>Objekt rsx: 0x40050000</para>
///
/// <para>
/// Proces odhlášení relace
/// </para>
/// <lu>
/// <li>nic [0] </li>
/// <li>Vytvoření kopie z tohoto dokumentu. [1] kopie</li>
/// <li>Změna termínu vyřízení spisu [10] </li>
/// </lu>
/// Verze číselníku: 384.0.0
/// </summary>
[GTable("wflczex", DbRefresh = false, DbFromVersion = "384.0.0")]
public class GWflczexDto : IGDto
{
    /// <summary>
    /// Hodnota do db sloupce zmena_ext
    /// </summary>
    [GKey]
    public GInt16 zmena_ext;

    /// <summary>
    /// Hodnota do db sloupce zmena_ext_txt
    /// </summary>
    [GLength(50)]
    public GString zmena_ext_txt;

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
