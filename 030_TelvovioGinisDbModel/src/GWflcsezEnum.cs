/*
 * Wraps the wflcsez codes 0, 10 and 20 as static instances with literal Czech text and a k_v equal
 * to the code. Enum, Int16 and GInt16 values convert through FindByValue. When it returns null,
 * the conversion builds an instance with null Meta, so ToString prints the raw value instead of
 * text.
 */
using System;
using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
[GTable("wflcsez", DbRefresh = false, DbFromVersion = "390.5.12")]
public class GWflcsezEnum : GEnum<GWflcsezEnum, GInt16, GWflcsezEnum.Enum>
{
public GWflcsezDto Meta;
	public enum Enum : Int16
	{
		neurceno = 0,
		keZverejneni = 10,
		nezverejnovat = 20,
	};
	public GWflcsezEnum() : base() { }
	public GWflcsezEnum(GInt16 value) : base(value) { }
	/// <summary>
	/// The Enum value goes through Int16 so that one lookup path serves all inputs; nezverejnovat
	/// is looked up as 20.
	/// </summary>
	public static implicit operator GWflcsezEnum(Enum e) { return (GWflcsezEnum) (Int16)e; }
	public static implicit operator GWflcsezEnum(Int16 s) { return FindByValue(s) ?? new GWflcsezEnum(s); }
	public static implicit operator GWflcsezEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GWflcsezEnum(s); }
	public override string ToString() { return Meta?.stav_epx_zve_txt ?? ValueInstance.ToString(); }
	protected GWflcsezEnum(GWflcsezDto meta) : base(meta.stav_epx_zve) { Meta = meta; }
	public static implicit operator GWflcsezEnum(GWflcsezDto d) => new GWflcsezEnum(d);
	/// <summary>
	/// The codes step by 10, and k_v mirrors them, 0, 10 and 20, which any new member should
	/// follow.
	/// </summary>
	public static readonly GWflcsezEnum Neurceno = new GWflcsezDto{stav_epx_zve = (GInt16)(Int16)Enum.neurceno, stav_epx_zve_txt = "Neurčeno", k_v = (GInt16) 0, k_s = ""};
	public static readonly GWflcsezEnum KeZverejneni = new GWflcsezDto{stav_epx_zve = (GInt16)(Int16)Enum.keZverejneni, stav_epx_zve_txt = "Ke zveřejnění", k_v = (GInt16) 10, k_s = ""};
	public static readonly GWflcsezEnum Nezverejnovat = new GWflcsezDto{stav_epx_zve = (GInt16)(Int16)Enum.nezverejnovat, stav_epx_zve_txt = "Nezveřejňovat", k_v = (GInt16) 20, k_s = ""};
}; // class GWflcsezEnum

}; // namespace Telvovio.Ginis.DbModel 
