using Telvovio.General;

namespace Telvovio.Ginis.DbModel;

/// <summary>
/// Číselník Vztah k obsahu spisu
/// <br/>Vztah dokumentu k obsahu spisu.
/// Tento číselník lze využít, pokud je požadováno, aby se u dokumentu sledoval informační záznam ve vztahu k obsahu spisu. Tato funkčnost je dostupná pouze na objektu gc_sspismo - dokumenty obsažené ve spisech.
/// Informační záznam záznam se zobrazuje v podacím deníku u každého dokumentu v podobě symbolu. Při najetí myší na symbol je zobrazena informace o typu záznamu. 
///
/// <para>Tabulka DB:  sslcvsp</para>
/// <para>Objekt rsx: 0x4008000E</para>
///
/// <lu>
/// <li>Žádný [0] zadny</li>
/// <li>Iniciační dokument [10] Popis</li>
/// <li>Běžný dokument [20] Popis</li>
/// <li>Vyřizující dokument [30] Popis</li>
/// </lu>
/// Verze číselníku: 384.0.0
/// </summary>
[GTable("sslcvsp", DbRefresh = false, DbFromVersion = "384.0.0")]
public class GSslcvspDto : IGDto
{
    /// <summary>
    /// Hodnota do db sloupce Vztah_spis
    /// </summary>
    [GKey]
    public GInt16 vztah_spis;

    /// <summary>
    /// Hodnota do db sloupce Vztah_spis_txt
    /// </summary>
    [GLength(50)]
    public GString vztah_spis_txt;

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
