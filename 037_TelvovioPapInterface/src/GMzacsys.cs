/*
 * Maps the mzacsys table to a row type and to a typed enum whose two predefined instances carry
 * their rows as Meta. Conversions from the nested Enum, from short and from GInt16 first ask
 * FindByValue for a matching instance and otherwise create a bare one without Meta, whose ToString
 * then shows only the number.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzacsys", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzacsysDto : IGDto
	{
		[GKey]
		public GInt16 syst_ez;
		[GLength(254)]
		public GString syst_ez_txt;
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

	[GTable("mzacsys", DbRefresh = false, DbFromVersion = "390.2.44")]
	public class GMzacsysEnum : GEnum<GMzacsysEnum, GInt16, GMzacsysEnum.Enum>
	{
		public GMzacsysDto Meta;

		public GMzacsysEnum()
		{
		}

		public GMzacsysEnum(GInt16 value) :
			base(value)
		{ }

		public static implicit operator GMzacsysEnum(GMzacsysEnum.Enum e)
		{ return (GMzacsysEnum)(short)e; }

		public static implicit operator GMzacsysEnum(short s)
		{
			// A value that FindByValue does not resolve, say 7, becomes a new instance with a null
			// Meta.
			return GEnum<GMzacsysEnum, GInt16, GMzacsysEnum.Enum>.FindByValue(s) ?? new GMzacsysEnum((GInt16)s);
		}
		public static implicit operator GMzacsysEnum(GInt16 s)
		{
			// The lookup uses the DbValue of the GInt16, not the wrapper itself.
			return GEnum<GMzacsysEnum, GInt16, GMzacsysEnum.Enum>.FindByValue(((GDbType)s).DbValue) ?? new GMzacsysEnum(s);
		}

        /// <summary>
        /// Falls back to the value's own text when Meta is null, as it is for instances built from
        /// a bare number.
        /// </summary>
        public override string ToString() => (string)(Meta?.syst_ez_txt ?? (GString)ValueInstance.ToString());

		protected GMzacsysEnum(GMzacsysDto meta) :
			base(meta.syst_ez)
		{
			Meta = meta;
		}

		public static implicit operator GMzacsysEnum(GMzacsysDto d)
		{ return new GMzacsysEnum(d); }

        /// <summary>
		/// syst_ez  - 0 Neurčeno
		/// <remarks>Enum value is 0</remarks>
		/// </summary>
		public static readonly GMzacsysEnum Undetermined =
			new GMzacsysDto()
			{ 
				syst_ez = 0,
				syst_ez_txt = "Neurčeno",
				k_v=0,
				k_s = "               ",
			};

		/// <summary>
		/// syst_ez  - 1 Národní elektronický nástroj (NEN)
		/// <remarks>Enum value is 1</remarks>
		/// </summary>
		public static readonly GMzacsysEnum NEN =
			new GMzacsysDto()
			{ 
				syst_ez = 1,
				syst_ez_txt = "Národní elektronický nástroj (NEN)",
				k_v=1,
				k_s = "NEN            ",
			};

		#region Generated Constants - Typed Enum
		public enum Enum : short
		{
			Undetermined = 0,
			NEN = 1,
		}
		#endregion
	}
}
