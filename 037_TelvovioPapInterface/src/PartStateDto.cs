using System.ComponentModel.DataAnnotations;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// Stav části veřejné zakázky
	/// </summary>
	[GTable("mzacstc", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class PartStateDto: IGDto
	{
		/// <summary>
		/// 101-Část VZ neukončena, 102-Část VZ byla zadána, 103-Část VZ byla zrušena
		/// </summary>
		[GKey]
		public GInt16 stav_caza;
		/// <summary>
		/// 101-Část VZ neukončena, 102-Část VZ byla zadána, 103-Část VZ byla zrušena
		/// </summary>
		[GLength(254)]
		public GString stav_caza_txt;
		/// <summary>
		/// Every static state instance below sets this to 1.
		/// </summary>
		public GInt16 syst_ez;
		/// <summary>
		/// 101-Část VZ neukončena, 102-Část VZ byla zadána, 103-Část VZ byla zrušena
		/// </summary>
		[GLength(254)]
		public GString popis;
		public GInt16 ValidFlag;
		[GLength(15)]
		public GString ShortKey;
		/// <summary>
		/// 101-Část VZ neukončena, 102-Část VZ byla zadána, 103-Část VZ byla zrušena
		/// </summary>
		[GLength(254)]
		public GString k_xml;
	}
#pragma warning restore 1591

	/// <summary>
	/// Stav části veřejné zakázky
	/// </summary>
	[GTable("mzacstc", DbRefresh = false, DbFromVersion = "390.2.45")]
	public class GMzacstcEnum : GEnum<GMzacstcEnum, GInt16, GMzacstcEnum.Enum>
	{
		/// <summary>
		/// Null for instances made from a raw value, and then ToString prints the number.
		/// </summary>
		public PartStateDto Meta;
		/// <summary>
		/// Each member has to equal a stav_caza value below; 104 is not listed in the field
		/// comments above, which name only 101 to 103.
		/// </summary>
		public enum Enum : short
		{
			CastVZneukoncena = 101,
			CastVZbylazadana = 102,
			CastVZbylazrusena = 103,
			UkoncenoplnenismlouvycastiVZ = 104,
		}

		public GMzacstcEnum()
		{
		}
		public GMzacstcEnum(GInt16 value) : base(value)
		{
		}
		public static implicit operator GMzacstcEnum(Enum e)
		{
			// Passing through short brings back the shared static instance for known codes 101 to
			// 104.
			return (GMzacstcEnum)(short)e;
		}
		public static implicit operator GMzacstcEnum(short s)
		{
			// A code with no static instance, such as 105, returns a new instance without metadata
			// rather than null.
			return FindByValue(s) ?? new GMzacstcEnum((GInt16)s);
		}
		public static implicit operator GMzacstcEnum(GInt16 s)
		{
			// Unknown values are wrapped as they are, so nothing fails on codes the list does not
			// contain.
			return FindByValue(s.DbValue) ?? new GMzacstcEnum(s);
		}
		public override string ToString()
		{
			// Falls back to the numeric value when Meta is null.
			return Meta?.stav_caza_txt ?? ValueInstance.ToString();
		}

		/// <summary>
		/// The key comes from stav_caza, which has to be set on the record passed in.
		/// </summary>
		protected GMzacstcEnum(PartStateDto meta) : base(meta.stav_caza)
		{
			Meta = meta;
		}
		/// <summary>
		/// Lets the static fields below be written as PartStateDto initializers.
		/// </summary>
		public static implicit operator GMzacstcEnum(PartStateDto d)
		{
			return new GMzacstcEnum(d);
		}

		/// <summary>
		/// Část VZ neukončena
		/// </summary>
		public static readonly GMzacstcEnum CastVZneukoncena = new PartStateDto()
		{
			stav_caza = 101,
			stav_caza_txt = "Část VZ neukončena",
			syst_ez = 1,
			popis = "Část VZ je neukončena",
			k_xml = "Část VZ neukončena",
		};
		/// <summary>
		/// Část VZ byla zadána
		/// </summary>
		public static readonly GMzacstcEnum CastVZbylazadana = new PartStateDto()
		{
			stav_caza = 102,
			stav_caza_txt = "Část VZ byla zadána",
			syst_ez = 1,
			popis = "Část VZ byla zadána - byla uzavřena smlouva s dodavatelem",
			k_xml = "Část VZ byla zadána",
		};
		/// <summary>
		/// Část VZ byla zrušena
		/// </summary>
		public static readonly GMzacstcEnum CastVZbylazrusena = new PartStateDto()
		{
			stav_caza = 103,
			stav_caza_txt = "Část VZ byla zrušena",
			syst_ez = 1,
			popis = "Část VZ byla zrušena",
			k_xml = "Část VZ byla zrušena",
		};
		/// <summary>
		/// Ukončeno plnění smlouvy části VZ
		/// </summary>
		public static readonly GMzacstcEnum UkoncenoplnenismlouvycastiVZ = new PartStateDto()
		{
			stav_caza = 104,
			stav_caza_txt = "Ukončeno plnění smlouvy části VZ",
			syst_ez = 1,
			popis = "Ukončeno plnění smlouvy části VZ",
			k_xml = "Ukončeno plnění smlouvy části VZ",
		};
	}
}
