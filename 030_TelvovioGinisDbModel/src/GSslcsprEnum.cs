/*
 * Wraps the two sslcspr codes, 0 and 1, as static instances whose Meta carries literal text and a
 * k_v equal to the code. Any other Int16 or GInt16 value for which FindByValue returns null
 * converts to an instance without Meta. ToString then shows the raw value.
 */
using System;
using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
[GTable("sslcspr", DbRefresh = false, DbFromVersion = "386.2.49")]
public class GSslcsprEnum : GEnum<GSslcsprEnum, GInt16, GSslcsprEnum.Enum>
{
public GSslcsprDto Meta;
	public enum Enum : Int16
	{
		nepriorovano = 0,
		priorovano = 1,
	};
	public GSslcsprEnum() : base() { }
	public GSslcsprEnum(GInt16 value) : base(value) { }
	public static implicit operator GSslcsprEnum(Enum e) { return (GSslcsprEnum) (Int16)e; }
	public static implicit operator GSslcsprEnum(Int16 s) { return FindByValue(s) ?? new GSslcsprEnum(s); }
	public static implicit operator GSslcsprEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GSslcsprEnum(s); }
	public override string ToString() { return Meta?.s_prior_txt ?? ValueInstance.ToString(); }
	protected GSslcsprEnum(GSslcsprDto meta) : base(meta.s_prior) { Meta = meta; }
	public static implicit operator GSslcsprEnum(GSslcsprDto d) => new GSslcsprEnum(d);
	/// <summary>
	/// The keys are written as literals rather than taken from Enum, so they must be kept equal to
	/// nepriorovano 0 and priorovano 1 by hand.
	/// </summary>
	public static readonly GSslcsprEnum Nepriorovano = new GSslcsprDto{s_prior = (GInt16) 0, s_prior_txt = "Nepriorováno", k_v = (GInt16) 0};
	public static readonly GSslcsprEnum Priorovano = new GSslcsprDto{s_prior = (GInt16) 1, s_prior_txt = "Priorováno", k_v = (GInt16) 1};
}; // class GSslcsprEnum

}; // namespace Telvovio.Ginis.DbModel 
