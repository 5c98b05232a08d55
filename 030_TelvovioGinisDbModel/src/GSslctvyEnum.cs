/*
 * Maps the handling-type codes of table sslctvy, stored in column typ_vyriz, to typed values, each
 * optionally carrying its table row. Static instances are built from rows: the DTO conversion at
 * the end runs the protected constructor, which passes typ_vyriz to the base class and keeps the
 * row in Meta. Conversions from the nested enum, a short or a GInt16 first ask the base
 * FindByValue for an existing value and only otherwise create a bare instance without a row.
 * ToString gives the row's text.
 */
using System;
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
/// Verze číselníku: 384.6.4
/// </summary>
[GTable("sslctvy", DbRefresh = false, DbFromVersion = "384.6.4")]
public class GSslctvyEnum : GEnum<GSslctvyEnum, GInt16, GSslctvyEnum.Enum>
{
    /// <summary>
    /// Each member's number equals the typ_vyriz of the static instance of like name below, so 0,
    /// 10, 20, 25, 30, 40, 50 and 60 are covered.
    /// </summary>
    public new enum Enum : short //Hodnoty in - mapovane do db sloupce typ_vyriz
    {
        nevyrizeno	= 0,
        vyrizenovzetimnavedomi	= 10,
        vyrizenovlozenimdospisu	= 20,
        rucnevyrizenodokumentvlozenyvespisu =25,
        vyrizenovlozenimdoagendy	= 30,
        vyrizeno_pouzespis	= 40,
        vyrizenoodeslanimoriginalu = 50,
        vyrizenopriorovanim	= 60
}
    /// <summary>
    /// Set only by the protected constructor, so it stays null for instances made by the
    /// parameterless or the GInt16 constructor.
    /// </summary>
    public GSslctvyDto Meta;

    public GSslctvyEnum() {}

    /// <summary>
    /// The display text is fetched by resource id when the type is initialized, and the same id is
    /// kept in typ_vyriz_rsx.
    /// </summary>
    public static readonly GSslctvyEnum Nevyrizeno = new GSslctvyDto { typ_vyriz = (GInt16)0, typ_vyriz_txt = (GString)GResources.GetResourceText(1020), k_v = (GInt16)0, k_s = (GString)" ", k_xml = (GString)"nevyrizeno", typ_vyriz_rsx = (GInt32)1020 };
    public static readonly GSslctvyEnum Vyrizenovzetimnavedomi = new GSslctvyDto { typ_vyriz = (GInt16)10, typ_vyriz_txt = (GString)GResources.GetResourceText(1021), k_v = (GInt16)1, k_s = (GString)" ", k_xml = (GString)"vyrizeno vzetim na vedomi", typ_vyriz_rsx = (GInt32)1021 };
    public static readonly GSslctvyEnum Vyrizenovlozenimdospisu = new GSslctvyDto { typ_vyriz = (GInt16)20, typ_vyriz_txt = (GString)GResources.GetResourceText(1022), k_v = (GInt16)1, k_s = (GString)" ", k_xml = (GString)"vyrizeno vlozenim do spisu", typ_vyriz_rsx = (GInt32)1022 };
    public static readonly GSslctvyEnum Rucnevyrizenodokumentvlozenyvespisu = new GSslctvyDto { typ_vyriz = (GInt16)25, typ_vyriz_txt = (GString)GResources.GetResourceText(1023), k_v = (GInt16)1, k_s = (GString)"", k_xml = (GString)"rucne vyrizeno (dokument vlozeny ve spisu)", typ_vyriz_rsx = (GInt32)1023 };
    public static readonly GSslctvyEnum Vyrizenovlozenimdoagendy = new GSslctvyDto { typ_vyriz = (GInt16)30, typ_vyriz_txt = (GString)GResources.GetResourceText(1024), k_v = (GInt16)1, k_s = (GString)" ", k_xml = (GString)"vyrizeno vlozenim do agendy", typ_vyriz_rsx = (GInt32)1024 };
    public static readonly GSslctvyEnum Vyrizeno_pouzespis = new GSslctvyDto { typ_vyriz = (GInt16)40, typ_vyriz_txt = (GString)GResources.GetResourceText(1025), k_v = (GInt16)1, k_s = (GString)" ", k_xml = (GString)"vyrizeno - pouze spis", typ_vyriz_rsx = (GInt32)1025 };
    public static readonly GSslctvyEnum Vyrizenoodeslanimoriginalu = new GSslctvyDto { typ_vyriz = (GInt16)50, typ_vyriz_txt = (GString)GResources.GetResourceText(1026), k_v = (GInt16)1, k_xml = (GString)"vyrizeno odeslanim originalu", typ_vyriz_rsx = (GInt32)1026 };
    public static readonly GSslctvyEnum Vyrizenopriorovanim = new GSslctvyDto { typ_vyriz = (GInt16)60, typ_vyriz_txt = (GString)GResources.GetResourceText(1027), k_v = (GInt16)1, k_s = (GString)" ", k_xml = (GString)"vyrizeno priorovanim", typ_vyriz_rsx = (GInt32)1027 };

    public GSslctvyEnum(GInt16 value) : base(value) { }

    /// <summary>
    /// For example, vyrizenovlozenimdospisu becomes the short 20. The short conversion then returns
    /// what FindByValue gives for 20, or a new bare instance if that is null.
    /// </summary>
    public static implicit operator GSslctvyEnum(Enum e) => (GSslctvyEnum)(short)e;
    
    public static implicit operator GSslctvyEnum(short s) => FindByValue(s) ?? new GSslctvyEnum(s);
    
    /// <summary>
    /// The lookup uses DbValue, but the original GInt16 is handed to the constructor when nothing
    /// is found.
    /// </summary>
    public static implicit operator GSslctvyEnum(GInt16 s) => FindByValue(s.DbValue) ?? new GSslctvyEnum(s);

    /// <summary>
    /// Reads the text only through Meta, so an instance without a row has no text from the table.
    /// </summary>
    public override string ToString() => (string)Meta?.typ_vyriz_txt;

    protected GSslctvyEnum(GSslctvyDto meta) : base(meta.typ_vyriz) => Meta = meta;

    public static implicit operator GSslctvyEnum(GSslctvyDto d) => new GSslctvyEnum(d);
    
}
