/*
 * Wraps codes 0 to 2 of table sslcepk. There is one static instance per code, and its GSslcepkDto
 * carries literal Czech text and a k_v equal to the code. Conversions from Enum, Int16 or GInt16
 * use the result of FindByValue when it is not null. Otherwise they build an instance without
 * Meta, whose ToString falls back to the raw value.
 */
using System;
using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
[GTable("sslcepk", DbRefresh = false, DbFromVersion = "390.5.12")]
public class GSslcepkEnum : GEnum<GSslcepkEnum, GInt16, GSslcepkEnum.Enum>
{
public GSslcepkDto Meta;
	public enum Enum : Int16
	{
		nic = 0,
		oznacenoProEPKEditovatelneUzivatelem = 1,
		oznacenoProEPKEditovatelneAplikaci = 2,
	};
	public GSslcepkEnum() : base() { }
	public GSslcepkEnum(GInt16 value) : base(value) { }
	/// <summary>
	/// The Enum value goes to Int16 first, so all three conversions share the Int16 lookup; nic
	/// becomes 0.
	/// </summary>
	public static implicit operator GSslcepkEnum(Enum e) { return (GSslcepkEnum) (Int16)e; }
	public static implicit operator GSslcepkEnum(Int16 s) { return FindByValue(s) ?? new GSslcepkEnum(s); }
	public static implicit operator GSslcepkEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GSslcepkEnum(s); }
	public override string ToString() { return Meta?.priz_epk_txt ?? ValueInstance.ToString(); }
	protected GSslcepkEnum(GSslcepkDto meta) : base(meta.priz_epk) { Meta = meta; }
	public static implicit operator GSslcepkEnum(GSslcepkDto d) => new GSslcepkEnum(d);
	/// <summary>
	/// k_v repeats the key in every row, 0, 1 and 2, so a new member should keep the two equal.
	/// </summary>
	public static readonly GSslcepkEnum Nic = new GSslcepkDto{priz_epk = (GInt16)(Int16)Enum.nic, priz_epk_txt = "Nic", k_v = (GInt16) 0, k_s = ""};
	public static readonly GSslcepkEnum OznacenoProEPKEditovatelneUzivatelem = new GSslcepkDto{priz_epk = (GInt16)(Int16)Enum.oznacenoProEPKEditovatelneUzivatelem, priz_epk_txt = "Označeno pro EPK editovatelné uživatelem", k_v = (GInt16) 1, k_s = ""};
	public static readonly GSslcepkEnum OznacenoProEPKEditovatelneAplikaci = new GSslcepkDto{priz_epk = (GInt16)(Int16)Enum.oznacenoProEPKEditovatelneAplikaci, priz_epk_txt = "Označeno pro EPK editovatelné aplikací", k_v = (GInt16) 2, k_s = ""};
}; // class GSslcepkEnum

}; // namespace Telvovio.Ginis.DbModel 
