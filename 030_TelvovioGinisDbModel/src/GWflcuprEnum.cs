/*
 * Wraps the wflcupr codes from -10 through 70 as static instances in ascending order. Each
 * instance's Meta carries text, a k_v equal to the code and a k_s letter string. Codes 71 to 80
 * exist only in Enum and have no static instance here. Converting one of them returns what
 * FindByValue finds, or else a new instance with null Meta that ToString shows as its raw value.
 * Most texts come from GResources.GetResourceText, using the id also stored in uroven_prist_rsx.
 */
using System;
using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
[GTable("wflcupr", DbRefresh = false, DbFromVersion = "390.5.13")]
public class GWflcuprEnum : GEnum<GWflcuprEnum, GInt16, GWflcuprEnum.Enum>
{
public GWflcuprDto Meta;
	public enum Enum : Int16
	{
		ZakazPristupu = -10,
		BezOpravneni = 0,
		CteniZakladniMetadata = 5,
		CteniKarta = 10,
		CteniKartaElObraz = 15,
		CteniKartaElObrazZmenaOprCist = 20,
		EditaceKartaCteniElObraz = 25,
		EditaceKartaCteniElObrazZmenaOprCist = 30,
		EditaceKartaElObraz = 45,
		EditaceKartaElObrazZmenaOprCist = 50,
		/// <summary>
		/// The codes step by 5 from 0 to 30, skip 35 and 40, continue with 45 and 50, then jump to
		/// 70.
		/// </summary>
		PlnyPristup = 70,
		// 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
		AdminTotal = 71,
		ExekurorPlusSW = 72,
		HlasatAdmins = 73,
		NemaCprCenyDoh = 74,
		NemaCprRetenceBan = 75,
		PlneOprav = 76,
		PlneOpravNew = 77,
		PravoPlusSekce = 78,
		SWAdmins = 79,
		Zamitnute = 80,
	};
	public GWflcuprEnum() : base() { }
	public GWflcuprEnum(GInt16 value) : base(value) { }
	public static implicit operator GWflcuprEnum(Enum e) { return (GWflcuprEnum) (Int16)e; }
	public static implicit operator GWflcuprEnum(Int16 s) { return FindByValue(s) ?? new GWflcuprEnum(s); }
	public static implicit operator GWflcuprEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GWflcuprEnum(s); }
	public override string ToString() { return Meta?.uroven_prist_txt ?? ValueInstance.ToString(); }
	protected GWflcuprEnum(GWflcuprDto meta) : base(meta.uroven_prist) { Meta = meta; }
	public static implicit operator GWflcuprEnum(GWflcuprDto d) => new GWflcuprEnum(d);
	/// <summary>
	/// k_v is written as (GInt16) (-10) because C# reads (GInt16) -10 as a subtraction. k_s runs D,
	/// N, B, R, Rr, Rra, RWr, RWra, RWrw, RWrwa, RWrwAa from lowest to highest code.
	/// </summary>
	public static readonly GWflcuprEnum ZakazPristupu = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.ZakazPristupu, uroven_prist_txt = GResources.GetResourceText(10358), k_v = (GInt16) (-10), k_s = "D", uroven_prist_rsx = 10358};
	public static readonly GWflcuprEnum BezOpravneni = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.BezOpravneni, uroven_prist_txt = GResources.GetResourceText(10359), k_v = (GInt16) 0, k_s = "N", uroven_prist_rsx = 10359};
	/// <summary>
	/// This member takes its text from a literal instead of GResources. Its uroven_prist_rsx is
	/// 10360, the same id that CteniKarta passes to GetResourceText.
	/// </summary>
	public static readonly GWflcuprEnum CteniZakladniMetadata = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.CteniZakladniMetadata, uroven_prist_txt = "Čtení(základní metadata)", k_v = (GInt16) 5, k_s = "B", uroven_prist_rsx = 10360};
	public static readonly GWflcuprEnum CteniKarta = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.CteniKarta, uroven_prist_txt = GResources.GetResourceText(10360), k_v = (GInt16) 10, k_s = "R", uroven_prist_rsx = 10360};
	public static readonly GWflcuprEnum CteniKartaElObraz = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.CteniKartaElObraz, uroven_prist_txt = GResources.GetResourceText(10361), k_v = (GInt16) 15, k_s = "Rr", uroven_prist_rsx = 10361};
	public static readonly GWflcuprEnum CteniKartaElObrazZmenaOprCist = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.CteniKartaElObrazZmenaOprCist, uroven_prist_txt = GResources.GetResourceText(10362), k_v = (GInt16) 20, k_s = "Rra", uroven_prist_rsx = 10362};
	public static readonly GWflcuprEnum EditaceKartaCteniElObraz = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.EditaceKartaCteniElObraz, uroven_prist_txt = GResources.GetResourceText(10363), k_v = (GInt16) 25, k_s = "RWr", uroven_prist_rsx = 10363};
	public static readonly GWflcuprEnum EditaceKartaCteniElObrazZmenaOprCist = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.EditaceKartaCteniElObrazZmenaOprCist, uroven_prist_txt = GResources.GetResourceText(10364), k_v = (GInt16) 30, k_s = "RWra", uroven_prist_rsx = 10364};
	public static readonly GWflcuprEnum EditaceKartaElObraz = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.EditaceKartaElObraz, uroven_prist_txt = GResources.GetResourceText(10365), k_v = (GInt16) 45, k_s = "RWrw", uroven_prist_rsx = 10365};
	public static readonly GWflcuprEnum EditaceKartaElObrazZmenaOprCist = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.EditaceKartaElObrazZmenaOprCist, uroven_prist_txt = GResources.GetResourceText(10366), k_v = (GInt16) 50, k_s = "RWrwa", uroven_prist_rsx = 10366};
	/// <summary>
	/// PlnyPristup, at 70, is the highest code with a static instance, so Enum values above it
	/// convert without Meta.
	/// </summary>
	public static readonly GWflcuprEnum PlnyPristup = new GWflcuprDto{uroven_prist = (GInt16)(Int16)Enum.PlnyPristup, uroven_prist_txt = GResources.GetResourceText(10367), k_v = (GInt16) 70, k_s = "RWrwAa", uroven_prist_rsx = 10367};
}; // class GWflcuprEnum

}; // namespace Telvovio.Ginis.DbModel 
