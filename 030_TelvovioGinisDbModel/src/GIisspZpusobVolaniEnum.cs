/*
 * Defines a fixed set of GInt16 codes, each backed by a GIisspZpusobVolaniDto that supplies its
 * display text. Each static readonly instance is built by converting a DTO, which runs the
 * protected constructor and stores the DTO as Meta. Enum members, Int16 and GInt16 values all
 * convert through FindByValue. When FindByValue returns null, the conversion builds a new bare
 * instance with no Meta. ToString shows the Meta text when it is present and falls back to the raw
 * value otherwise.
 */
using System;
using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
public class GIisspZpusobVolaniEnum : GEnum<GIisspZpusobVolaniEnum, GInt16, GIisspZpusobVolaniEnum.Enum>
{
public GIisspZpusobVolaniDto Meta;
	public enum Enum : Int16
	{
		online = 10,
		offline = 20,
		simulace_schvaleno = 30,
		simulace_schvaleno_s_vyhradou = 40,
		simulace_zamitnuto = 50,
	};
	public GIisspZpusobVolaniEnum() : base() { }
	public GIisspZpusobVolaniEnum(GInt16 value) : base(value) { }
	/// <summary>
	/// The value is cast to Int16 first, so the Int16 operator below does the lookup;
	/// simulace_zamitnuto, for example, is passed on as 50.
	/// </summary>
	public static implicit operator GIisspZpusobVolaniEnum(Enum e) { return (GIisspZpusobVolaniEnum) (Int16)e; }
	public static implicit operator GIisspZpusobVolaniEnum(Int16 s) { return FindByValue(s) ?? new GIisspZpusobVolaniEnum(s); }
	public static implicit operator GIisspZpusobVolaniEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GIisspZpusobVolaniEnum(s); }
	/// <summary>
	/// Bare instances made by the fallback paths have null Meta, so an unlisted code such as 99
	/// prints ValueInstance instead of text.
	/// </summary>
	public override string ToString() { return Meta?.zpusob_volani_txt ?? ValueInstance.ToString(); }
	protected GIisspZpusobVolaniEnum(GIisspZpusobVolaniDto meta) : base(meta.zpusob_volani) { Meta = meta; }
	public static implicit operator GIisspZpusobVolaniEnum(GIisspZpusobVolaniDto d) => new GIisspZpusobVolaniEnum(d);
	/// <summary>
	/// Each text is fetched with GResources.GetResourceText while the type initializes, so the
	/// lookup must be usable at that point.
	/// </summary>
	public static readonly GIisspZpusobVolaniEnum Online = new GIisspZpusobVolaniDto{zpusob_volani = (GInt16)(Int16)Enum.online, zpusob_volani_txt = GResources.GetResourceText(24450005)};
	public static readonly GIisspZpusobVolaniEnum Offline = new GIisspZpusobVolaniDto{zpusob_volani = (GInt16)(Int16)Enum.offline, zpusob_volani_txt = GResources.GetResourceText(24450006)};
	public static readonly GIisspZpusobVolaniEnum Simulace_schvaleno = new GIisspZpusobVolaniDto{zpusob_volani = (GInt16)(Int16)Enum.simulace_schvaleno, zpusob_volani_txt = GResources.GetResourceText(24450007)};
	public static readonly GIisspZpusobVolaniEnum Simulace_schvaleno_s_vyhradou = new GIisspZpusobVolaniDto{zpusob_volani = (GInt16)(Int16)Enum.simulace_schvaleno_s_vyhradou, zpusob_volani_txt = GResources.GetResourceText(24450008)};
	public static readonly GIisspZpusobVolaniEnum Simulace_zamitnuto = new GIisspZpusobVolaniDto{zpusob_volani = (GInt16)(Int16)Enum.simulace_zamitnuto, zpusob_volani_txt = GResources.GetResourceText(24450009)};
}; // class GIisspZpusobVolaniEnum

}; // namespace Telvovio.Ginis.DbModel 
