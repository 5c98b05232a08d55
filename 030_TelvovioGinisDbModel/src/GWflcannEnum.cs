/*
 * Wraps codes 0 and 10 of table wflcann. Each static instance gets its text from
 * GResources.GetResourceText when the type initializes, and records the same id in stav_ann_rsx.
 * Conversions from Enum, Int16 or GInt16 go through FindByValue. When it returns null, they fall
 * back to a new instance without Meta, whose ToString shows the raw value rather than text.
 */
using System;
using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
[GTable("wflcann", DbRefresh = false, DbFromVersion = "390.5.12")]
public class GWflcannEnum : GEnum<GWflcannEnum, GInt16, GWflcannEnum.Enum>
{
public GWflcannDto Meta;
	public enum Enum : Int16
	{
		neurceno = 0,
		anonymizovano = 10,
	};
	public GWflcannEnum() : base() { }
	public GWflcannEnum(GInt16 value) : base(value) { }
	/// <summary>
	/// The Enum value is cast to Int16, so anonymizovano reaches the Int16 operator as 10.
	/// </summary>
	public static implicit operator GWflcannEnum(Enum e) { return (GWflcannEnum) (Int16)e; }
	public static implicit operator GWflcannEnum(Int16 s) { return FindByValue(s) ?? new GWflcannEnum(s); }
	public static implicit operator GWflcannEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GWflcannEnum(s); }
	public override string ToString() { return Meta?.stav_ann_txt ?? ValueInstance.ToString(); }
	protected GWflcannEnum(GWflcannDto meta) : base(meta.stav_ann) { Meta = meta; }
	public static implicit operator GWflcannEnum(GWflcannDto d) => new GWflcannEnum(d);
	/// <summary>
	/// k_v repeats the code, 0 and 10 here, and stav_ann_rsx must match the id passed to
	/// GetResourceText.
	/// </summary>
	public static readonly GWflcannEnum Neurceno = new GWflcannDto{stav_ann = (GInt16)(Int16)Enum.neurceno, stav_ann_txt = GResources.GetResourceText(10111), k_v = (GInt16) 0, k_s = "", stav_ann_rsx = 10111};
	public static readonly GWflcannEnum Anonymizovano = new GWflcannDto{stav_ann = (GInt16)(Int16)Enum.anonymizovano, stav_ann_txt = GResources.GetResourceText(10112), k_v = (GInt16) 10, k_s = "", stav_ann_rsx = 10112};
}; // class GWflcannEnum

}; // namespace Telvovio.Ginis.DbModel 
