using System;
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
/// Verze číselníku: 384.6.5
/// </summary>
[GTable("wflczex", DbRefresh = false, DbFromVersion = "384.6.5")]
public class GWflczexEnum : GEnum<GWflczexEnum, GInt16, GWflczexEnum.Enum>
{
    /// <summary>
    /// Values are stored in the zmena_ext column as short, so any new member must fit in Int16 and
    /// match a row key in wflczex.
    /// </summary>
    public new enum Enum : short //Hodnoty in - mapovane do db sloupce zmena_ext
    {
        nic = 0,
        kopie = 1,
        zmena_terminu_vyrizeni_spisu = 10,
        smazani_nehlavickovych_metadat = 1500, 
        manipulace_s_polozkou_fp = 3000,
    }
    public GWflczexDto Meta;

    public GWflczexEnum() {}

    /// <summary>
    /// Each static instance is built through the DTO conversion, so its key comes from zmena_ext
    /// and Meta carries the display text returned by ToString.
    /// </summary>
    public static readonly GWflczexEnum Nic = new GWflczexDto { zmena_ext = (GInt16)0, zmena_ext_txt = (GString)"NIC", k_v = (GInt16)0, k_s = (GString)" " };
    public static readonly GWflczexEnum Kopie = new GWflczexDto { zmena_ext = (GInt16)1, zmena_ext_txt = (GString)"Vytvoření kopie z tohoto dokumentu.", k_v = (GInt16)270, k_s = (GString)"kopie" };
    public static readonly GWflczexEnum Zmena_terminu_vyrizeni_spisu = new GWflczexDto { zmena_ext = (GInt16)10, zmena_ext_txt = (GString)"Změna termínu vyřízení spisu", k_v = (GInt16)10, k_s = (GString)" " };
    public static readonly GWflczexEnum Smazani_nehlavickovych_metadat = new GWflczexDto { zmena_ext = (GInt16)1500, zmena_ext_txt = (GString)"Smazání nehlavičkových metadat", k_v = (GInt16)1500, k_s = (GString)"" };
    public static readonly GWflczexEnum Manipulace_s_polozkou_fp = new GWflczexDto { zmena_ext = (GInt16)3000, zmena_ext_txt = (GString)"Manipulace s položkou FP", k_v = (GInt16)3000, k_s = (GString)"" };

    /// <summary>
    /// Wraps a raw value with no Meta, so ToString on such an instance returns null.
    /// </summary>
    public GWflczexEnum(GInt16 value) : base(value) { }

    /// <summary>
    /// Goes through the short conversion, so enum members resolve to the same static instances as
    /// raw values.
    /// </summary>
    public static implicit operator GWflczexEnum(Enum e) => (GWflczexEnum)(short)e;
    
    /// <summary>
    /// A known value returns the shared static instance; an unknown one, such as 7, yields a new
    /// instance with null Meta instead of failing.
    /// </summary>
    public static implicit operator GWflczexEnum(short s) => FindByValue(s) ?? new GWflczexEnum(s);
    
    public static implicit operator GWflczexEnum(GInt16 s) => FindByValue(s.DbValue) ?? new GWflczexEnum(s);

    public override string ToString() => (string)Meta?.zmena_ext_txt;

    protected GWflczexEnum(GWflczexDto meta) : base(meta.zmena_ext) => Meta = meta;

    public static implicit operator GWflczexEnum(GWflczexDto d) => new GWflczexEnum(d);
    
}
