using System;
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
/// Verze číselníku: 384.6.4
/// </summary>
[GTable("sslcvsp", DbRefresh = false, DbFromVersion = "384.6.4")]
public class GSslcvspEnum : GEnum<GSslcvspEnum, GInt16, GSslcvspEnum.Enum>
{
    /// <summary>
    /// Stored in vztah_spis as short; 31 marks a document that is both initiating and settling,
    /// kept apart from 10 and 30.
    /// </summary>
    public new enum Enum : short //Hodnoty in - mapovane do db sloupce vztah_spis
    {
        zadny = 0,
        iniciacni = 10,
        bezny = 20,
        vyrizujici = 30,
        iniciacni_vyrizujici = 31,
        samotnyspis = 40,
        priorovany = 50
    }
    public GSslcvspDto Meta;

    public GSslcvspEnum() {}
    /// <summary>
    /// Žádný
    /// </summary>
    public static readonly GSslcvspEnum Zadny = new GSslcvspDto
    {
        vztah_spis = (GInt16)0,
        vztah_spis_txt = (GString)"Žádný",
        k_v = (GInt16)0,
        k_s = (GString)" ",
        k_xml = (GString)"zadny"
    };
    
    /// <summary>
    /// Inicializační dokument
    /// </summary>
    public static readonly GSslcvspEnum Iniciacni = new GSslcvspDto
    {
        vztah_spis = (GInt16)10,
        vztah_spis_txt = (GString)"Inicializační dokument",
        k_v = (GInt16)10,
        k_s = (GString)" ",
        k_xml = (GString)"iniciacni"
    };
    
    /// <summary>
    /// Běžný dokument
    /// </summary>
    public static readonly GSslcvspEnum Bezny = new GSslcvspDto
    {
        vztah_spis = (GInt16)20,
        vztah_spis_txt = (GString)"Běžný dokument",
        k_v = (GInt16)20,
        k_s = (GString)" ",
        k_xml = (GString)"bezny"
    };
    
    /// <summary>
    /// Vyřizující dokument
    /// </summary>
    public static readonly GSslcvspEnum Vyrizujici = new GSslcvspDto
    {
        vztah_spis = (GInt16)30,
        vztah_spis_txt = (GString)"Vyřizující dokument",
        k_v = (GInt16)30,
        k_s = (GString)" ",
        k_xml = (GString)"vyrizujici"
    };

    /// <summary>
    /// Unlike the other entries, k_s here is an empty string rather than a single space, so code
    /// comparing k_s must allow both.
    /// </summary>
    public static readonly GSslcvspEnum Iniciacni_vyrizujici = new GSslcvspDto
    {
        vztah_spis = (GInt16)31,
        vztah_spis_txt = (GString)"Iniciační a zároveň vyřizující dokument",
        k_v = (GInt16)31,
        k_s = (GString)"",
        k_xml = (GString)"iniciacni-vyrizujici"
    };

    /// <summary>
    /// The k_xml key contains a space, unlike the hyphenated key of the combined initiating and
    /// settling entry.
    /// </summary>
    public static readonly GSslcvspEnum Samotnyspis = new GSslcvspDto
    {
        vztah_spis = (GInt16)40,
        vztah_spis_txt = (GString)"Samotný spis",
        k_v = (GInt16)40,
        k_s = (GString)" ",
        k_xml = (GString)"samotny spis"
    };  
    
    /// <summary>
    /// Priorovaný dokument
    /// </summary>
    public static readonly GSslcvspEnum Priorovany = new GSslcvspDto
    {
        vztah_spis = (GInt16)50,
        vztah_spis_txt = (GString)"Priorovaný dokument",
        k_v = (GInt16) 50,
        k_s = (GString) " ",
        k_xml = (GString) "priorovany"
    };

    public GSslcvspEnum(GInt16 value) : base(value) { }

    public static implicit operator GSslcvspEnum(Enum e) => (GSslcvspEnum)(short)e;
    
    /// <summary>
    /// Lookup first reuses a registered static instance; values without one, for example 35, give
    /// an instance whose Meta is null.
    /// </summary>
    public static implicit operator GSslcvspEnum(short s) => FindByValue(s) ?? new GSslcvspEnum(s);
    
    public static implicit operator GSslcvspEnum(GInt16 s) => FindByValue(s.DbValue) ?? new GSslcvspEnum(s);

    /// <summary>
    /// Returns null for instances created from unregistered values, since only the static instances
    /// carry Meta.
    /// </summary>
    public override string ToString() => (string)Meta?.vztah_spis_txt;

    /// <summary>
    /// The key is taken from vztah_spis, so the DTO field must be set before conversion or the
    /// instance gets the DTO's default key.
    /// </summary>
    protected GSslcvspEnum(GSslcvspDto meta) : base(meta.vztah_spis) => Meta = meta;

    public static implicit operator GSslcvspEnum(GSslcvspDto d) => new GSslcvspEnum(d);
}
