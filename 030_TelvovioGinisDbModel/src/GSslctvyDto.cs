using Telvovio.General;

namespace Telvovio.Ginis.DbModel;

/// <summary>
/// Číselník Typy vyřízení
/// <br/>Typ vyřízení dokumentu nebo souboru
///
/// <para>Tabulka DB:  sslctvy</para>
/// <para>Objekt rsx: 0x40050011</para>
///
/// <para>
/// (Do)- plní se po ukončení iniciačního úkonu
/// </para>
/// <lu>
/// <li>Nevyřízeno [0] nevyrizeno</li>
/// <li>Vyřízeno vzetím na vědomí [10] nevyrizeno</li>
/// <li>Vyřízeno: Vložením do spisu [20] </li>
/// <li>Ručně vyřízeno (dokument vložený v spisu) [25] </li>
/// <li>Vyřízeno: Vložením do agendy [30] nevyrizeno</li>
/// <li>Vyřízeno - pouze spis [40] </li>
/// <li>Vyřízeno odesláním originálu [50] </li>
/// <li>Vyřízeno priorovaním [60] </li>
/// </lu>
/// Verze číselníku: 384.0.0
/// </summary>
[GTable("sslctvy", DbRefresh = false, DbFromVersion = "384.0.0")]
public class GSslctvyDto : IGDto
{
    /// <summary>
    /// Hodnota do db sloupce typ_vyriz
    /// </summary>
    [GKey]
    public GInt16 typ_vyriz;

    /// <summary>
    /// Hodnota do db sloupce typ_vyriz_txt
    /// </summary>
    [GLength(50)]
    public GString typ_vyriz_txt;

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
    /// Holds the resource id from which typ_vyriz_txt is loaded, so the text can be looked up again
    /// in another language.
    /// </summary>
    public GInt32 typ_vyriz_rsx;
}
