using Telvovio.General;

namespace Telvovio.Ginis.DbModel;

/// <summary>
/// Číselník Stav elektronického podpisu
/// <br/>Stav elektronického podpisu a časového razítka
///
/// <para>Tabulka DB:  wflcsgn</para>
/// <para>Objekt rsx: 0x40050025</para>
///
/// <para>
/// Obecný číselník - ve starším modulu gc_tbl_dok, kde je uložen stav dokumentu.
/// </para>
/// <lu>
/// <li>Dokument je není elektronicky podepsán. [0] </li>
/// <li>Dokument je elektronicky podepsán. [1] </li>
/// </lu>
/// Verze číselníku: 384.0.0
/// </summary>
[GTable("wflcsgn", DbRefresh = false, DbFromVersion = "384.0.0")]
public class GWflcsgnDto : IGDto
{
    /// <summary>
    /// Hodnota do db sloupce s_sgn
    /// </summary>
    [GKey]
    public GInt16 s_sgn;

    /// <summary>
    /// Hodnota do db sloupce s_sgn_txt
    /// </summary>
    [GLength(50)]
    public GString s_sgn_txt;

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
