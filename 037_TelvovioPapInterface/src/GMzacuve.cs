/*
 * Maps the mzacuve table to a row type and to a typed enum of three predefined values, 0, 1 and 2,
 * each holding its row as Meta. Numbers and nested Enum members convert through FindByValue, and
 * fall back to a new instance without Meta when no match comes back. ToString prefers the row text
 * and otherwise prints the raw value.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzacuve", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzacuveDto : IGDto
	{
		[GKey]
		public GInt16 priz_uve;
		[GLength(254)]
		public GString priz_uve_txt;
		/// <summary>
		///   ezer value
		/// </summary>
		public GInt16 k_v;
		/// <summary>
		///   ezer key
		/// </summary>
		[GLength(15)]
		public GString k_s;

	}

	[GTable("mzacuve", DbRefresh = false, DbFromVersion = "390.2.44")]
	public class GMzacuveEnum : GEnum<GMzacuveEnum, GInt16, GMzacuveEnum.Enum>
	{
		public GMzacuveDto Meta;

		public GMzacuveEnum()
		{
		}

		public GMzacuveEnum(GInt16 value) :
			base(value)
		{ }

		/// <summary>
		/// The nested Enum goes through the short conversion, so both take one lookup path; for
		/// example, Enum.Publish becomes 1 and is then looked up.
		/// </summary>
		public static implicit operator GMzacuveEnum(GMzacuveEnum.Enum e)
		{ return (GMzacuveEnum)(short)e; }

		public static implicit operator GMzacuveEnum(short s)
		{
			return GEnum<GMzacuveEnum, GInt16, GMzacuveEnum.Enum>.FindByValue(s) ?? new GMzacuveEnum((GInt16)s);
		}
		public static implicit operator GMzacuveEnum(GInt16 s)
		{
			return GEnum<GMzacuveEnum, GInt16, GMzacuveEnum.Enum>.FindByValue(((GDbType)s).DbValue) ?? new GMzacuveEnum(s);
		}

        public override string ToString() => (string)(Meta?.priz_uve_txt ?? (GString)ValueInstance.ToString());

		protected GMzacuveEnum(GMzacuveDto meta) :
			base(meta.priz_uve)
		{
			// Keeps the row so that ToString can return priz_uve_txt instead of the number.
			Meta = meta;
		}

		public static implicit operator GMzacuveEnum(GMzacuveDto d)
		{ return new GMzacuveEnum(d); }

        /// <summary>
		/// priz_uve  - 0 Neurčeno
		/// <remarks>Enum value is 0</remarks>
		/// </summary>
		public static readonly GMzacuveEnum Undetermined =
			new GMzacuveDto()
			{ 
				priz_uve = 0,
				priz_uve_txt = "Neurčeno",
				k_v=0,
				k_s = "               ",
			};

		/// <summary>
		/// priz_uve  - 1 Uveřejnit
		/// <remarks>Enum value is 1</remarks>
		/// </summary>
		public static readonly GMzacuveEnum Publish =
			new GMzacuveDto()
			{ 
				priz_uve = 1,
				priz_uve_txt = "Uveřejnit",
				k_v=1,
				k_s = "               ",
			};

		/// <summary>
		/// priz_uve  - 2 Oduveřejnit
		/// <remarks>Enum value is 2</remarks>
		/// </summary>
		public static readonly GMzacuveEnum Unpublish =
			new GMzacuveDto()
			{ 
				priz_uve = 2,
				priz_uve_txt = "Oduveřejnit",
				k_v=2,
				k_s = "               ",
			};

		#region Generated Constants - Typed Enum
		/// <summary>
		/// Members repeat the priz_uve numbers of the static instances, so a change to one list
		/// needs the same change in the other.
		/// </summary>
		public enum Enum : short
		{
			Undetermined = 0,
			Publish = 1,
			Unpublish = 2,
		}
		#endregion
	}
}
