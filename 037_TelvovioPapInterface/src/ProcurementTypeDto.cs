using System.ComponentModel.DataAnnotations;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// Typ zakázky
	/// </summary>
	[GTable("mzacztz", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class ProcurementTypeDto: IGDto
	{
		/// <summary>
		/// 1-Nadlimitní, 2-Podlimitní, 3-Malého rozsahu
		/// </summary>
		[GKey]
		public GInt16 typ_ez;
		/// <summary>
		/// 1-Nadlimitní, 2-Podlimitní, 3-Malého rozsahu
		/// </summary>
		[GLength(254)]
		public GString typ_ez_txt;
		public GInt16 ValidFlag;
		[GLength(15)]
		public GString ShortKey;
		[GLength(254)]
		public GString k_xml;
	}
#pragma warning restore 1591

	/// <summary>
	/// Typ zakázky
	/// </summary>
	[GTable("mzacztz", DbRefresh = false, DbFromVersion = "390.2.45")]
	public class ProcurementTypeEnum : GEnum<ProcurementTypeEnum, GInt16, ProcurementTypeEnum.Enum>
	{
		/// <summary>
		/// Null for instances made from a raw value or from the parameterless constructor.
		/// </summary>
		public ProcurementTypeDto Meta;
		/// <summary>
		/// Must stay in step with the typ_ez values of the static instances, because the short
		/// lookup resolves these members.
		/// </summary>
		public enum Enum : short
		{
			Nadlimitni = 1,
			Podlimitni = 2,
			Malehorozsahu = 3,
		}

		public ProcurementTypeEnum()
		{
		}
		public ProcurementTypeEnum(GInt16 value) : base(value)
		{
		}
		public static implicit operator ProcurementTypeEnum(Enum e)
		{
			// Going through short returns the shared instance for 1, 2 and 3.
			return (ProcurementTypeEnum)(short)e;
		}
		public static implicit operator ProcurementTypeEnum(short s)
		{
			// A code other than 1 to 3 produces a new instance without metadata instead of null.
			return FindByValue(s) ?? new ProcurementTypeEnum((GInt16)s);
		}
		public static implicit operator ProcurementTypeEnum(GInt16 s)
		{
			return FindByValue(s.DbValue) ?? new ProcurementTypeEnum(s);
		}
		public override string ToString()
		{
			// Without metadata the number is printed, for example "4".
			return Meta?.typ_ez_txt ?? ValueInstance.ToString();
		}

		/// <summary>
		/// The key is typ_ez, which has to be set on the record passed in.
		/// </summary>
		protected ProcurementTypeEnum(ProcurementTypeDto meta) : base(meta.typ_ez)
		{
			Meta = meta;
		}
		public static implicit operator ProcurementTypeEnum(ProcurementTypeDto d)
		{
			return new ProcurementTypeEnum(d);
		}

		/// <summary>
		/// Only typ_ez, typ_ez_txt and k_xml are filled in, so ValidFlag and ShortKey keep their
		/// defaults.
		/// </summary>
		public static readonly ProcurementTypeEnum Nadlimitni = new ProcurementTypeDto()
		{
			typ_ez = 1,
			typ_ez_txt = "Nadlimitní",
			k_xml = "Nadlimitní",
		};
		public static readonly ProcurementTypeEnum Podlimitni = new ProcurementTypeDto()
		{
			typ_ez = 2,
			typ_ez_txt = "Podlimitní",
			k_xml = "Podlimitní",
		};
		public static readonly ProcurementTypeEnum Malehorozsahu = new ProcurementTypeDto()
		{
			typ_ez = 3,
			typ_ez_txt = "Malého rozsahu",
			k_xml = "Malého rozsahu",
		};
	}
}
