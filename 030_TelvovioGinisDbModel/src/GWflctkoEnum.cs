/*
 * Wraps the two wflctko codes, 0 and 1, as static instances with literal text and a k_v equal to
 * the code. Conversions from Enum, Int16 or GInt16 use the result of FindByValue when it is not
 * null. Otherwise they build an instance without Meta, for which ToString falls back to the raw
 * value.
 */
using System;
using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
[GTable("wflctko", DbRefresh = false, DbFromVersion = "390.5.8")]
public class GWflctkoEnum : GEnum<GWflctkoEnum, GInt16, GWflctkoEnum.Enum>
{
public GWflctkoDto Meta;
	public enum Enum : Int16
	{
		bezKonverze = 0,
		sKonverzi = 1,
	};
	public GWflctkoEnum() : base() { }
	public GWflctkoEnum(GInt16 value) : base(value) { }
	/// <summary>
	/// The Enum value is cast to Int16 so the lookup below is shared; sKonverzi becomes 1.
	/// </summary>
	public static implicit operator GWflctkoEnum(Enum e) { return (GWflctkoEnum) (Int16)e; }
	public static implicit operator GWflctkoEnum(Int16 s) { return FindByValue(s) ?? new GWflctkoEnum(s); }
	public static implicit operator GWflctkoEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GWflctkoEnum(s); }
	public override string ToString() { return Meta?.typ_konverze_txt ?? ValueInstance.ToString(); }
	protected GWflctkoEnum(GWflctkoDto meta) : base(meta.typ_konverze) { Meta = meta; }
	public static implicit operator GWflctkoEnum(GWflctkoDto d) => new GWflctkoEnum(d);
	public static readonly GWflctkoEnum BezKonverze = new GWflctkoDto{typ_konverze = (GInt16)(Int16)Enum.bezKonverze, typ_konverze_txt = "Bez konverze", k_v = (GInt16) 0, k_s = ""};
	public static readonly GWflctkoEnum SKonverzi = new GWflctkoDto{typ_konverze = (GInt16)(Int16)Enum.sKonverzi, typ_konverze_txt = "S konverzí", k_v = (GInt16) 1, k_s = ""};
}; // class GWflctkoEnum

}; // namespace Telvovio.Ginis.DbModel 
