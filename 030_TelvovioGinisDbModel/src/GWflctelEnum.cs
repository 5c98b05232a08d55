/*
 * Wraps six wflctel codes, 0 to 50 in steps of 10, as static instances. Each instance's text is
 * looked up with GResources.GetResourceText, and its typ_elp_rsx keeps the id used. Unlike the
 * other enums here that set k_v, this one sets k_v to 0 for every member, so only typ_elp tells
 * the members apart.
 */
using System;
using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
[GTable("wflctel", DbRefresh = false, DbFromVersion = "390.4.32")]
public class GWflctelEnum : GEnum<GWflctelEnum, GInt16, GWflctelEnum.Enum>
{
public GWflctelDto Meta;
	public enum Enum : Int16
	{
		original = 0,
		elOtisk = 10,
		priloha = 20,
		elektronickyPodpis = 30,
		tiskDokladu = 40,
		casoveRazitko = 50,
	};
	public GWflctelEnum() : base() { }
	public GWflctelEnum(GInt16 value) : base(value) { }
	public static implicit operator GWflctelEnum(Enum e) { return (GWflctelEnum) (Int16)e; }
	/// <summary>
	/// When FindByValue returns null, for example for an unlisted code such as 5, a new instance
	/// with null Meta is returned, and ToString prints ValueInstance instead of text.
	/// </summary>
	public static implicit operator GWflctelEnum(Int16 s) { return FindByValue(s) ?? new GWflctelEnum(s); }
	public static implicit operator GWflctelEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GWflctelEnum(s); }
	public override string ToString() { return Meta?.typ_elp_txt ?? ValueInstance.ToString(); }
	protected GWflctelEnum(GWflctelDto meta) : base(meta.typ_elp) { Meta = meta; }
	public static implicit operator GWflctelEnum(GWflctelDto d) => new GWflctelEnum(d);
	/// <summary>
	/// The ids run from 10344 to 10349 in member order, and a new member needs both typ_elp_txt and
	/// typ_elp_rsx set from the same id.
	/// </summary>
	public static readonly GWflctelEnum Original = new GWflctelDto{typ_elp = (GInt16)(Int16)Enum.original, typ_elp_txt = GResources.GetResourceText(10344), k_v = (GInt16) 0, k_s = " ", typ_elp_rsx = 10344};
	public static readonly GWflctelEnum ElOtisk = new GWflctelDto{typ_elp = (GInt16)(Int16)Enum.elOtisk, typ_elp_txt = GResources.GetResourceText(10345), k_v = (GInt16) 0, k_s = " ", typ_elp_rsx = 10345};
	public static readonly GWflctelEnum Priloha = new GWflctelDto{typ_elp = (GInt16)(Int16)Enum.priloha, typ_elp_txt = GResources.GetResourceText(10346), k_v = (GInt16) 0, k_s = " ", typ_elp_rsx = 10346};
	public static readonly GWflctelEnum ElektronickyPodpis = new GWflctelDto{typ_elp = (GInt16)(Int16)Enum.elektronickyPodpis, typ_elp_txt = GResources.GetResourceText(10347), k_v = (GInt16) 0, k_s = "", typ_elp_rsx = 10347};
	public static readonly GWflctelEnum TiskDokladu = new GWflctelDto{typ_elp = (GInt16)(Int16)Enum.tiskDokladu, typ_elp_txt = GResources.GetResourceText(10348), k_v = (GInt16) 0, k_s = "", typ_elp_rsx = 10348};
	public static readonly GWflctelEnum CasoveRazitko = new GWflctelDto{typ_elp = (GInt16)(Int16)Enum.casoveRazitko, typ_elp_txt = GResources.GetResourceText(10349), k_v = (GInt16) 0, k_s = "", typ_elp_rsx = 10349};
}; // class GWflctelEnum

}; // namespace Telvovio.Ginis.DbModel 
