/*
 * Models the wflctdo table of evaluation types. GWflctdoDto is one row keyed by typ_vyh_dor with a
 * resource id field, and GWflctdoEnum wraps the Int16 code through GEnum. Implicit operators
 * accept the nested Enum, a short, a GInt16 or a Dto. The code-based ones return what FindByValue
 * yields or, on null, a new instance without Meta. Six static members, with codes 0 to 5, are
 * built from Dto literals. Four take their text from GResources and store the same id in
 * typ_vyh_dor_rsx, while the last two hold literal text.
 */
using Telvovio.General;
using System;


namespace Telvovio.Ginis.DbModel
{
	/// <summary>
    /// Typy vyhodnocovani doslych dokumentu
	/// </summary>
	[GTable("wflctdo", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GWflctdoDto: IGDto
    {
		/// <summary>
        /// hodnota s enumerace
		/// </summary>
		[GKey]
        public GInt16 typ_vyh_dor;
		/// <summary>
        /// nazev
		/// </summary>
		[GLength(50)]
        public GString typ_vyh_dor_txt;
		/// <summary>
        /// ekvivalent kategorie enumerace
		/// </summary>
        public GInt16 k_v;
		/// <summary>
        /// link na kategorie enumerace
		/// </summary>
		[GLength(15)]
        public GString k_s;
		/// <summary>
        /// resource
		/// </summary>
        public GInt32 typ_vyh_dor_rsx;
    }

	[GTable("wflctdo", DbRefresh = false, DbFromVersion = "386.2.46")]
    public class GWflctdoEnum : GEnum<GWflctdoEnum, GInt16, GWflctdoEnum.Enum>
    {
        /// <summary>
        /// Only the protected Dto constructor sets this.
        /// </summary>
        public GWflctdoDto Meta; // Zde se nachazi metadata odpovidajici techto datech


       /// <summary>
        /// GEnum interface
       /// </summary>

        public GWflctdoEnum()
        {
        }

        public GWflctdoEnum(GInt16 value) : base(value)
        {
        }

        /// <summary>
        /// For example, Enum.sken_bez_vyhodnoceni_pdf becomes 4 and then goes through the short
        /// operator.
        /// </summary>
        public static implicit operator GWflctdoEnum(Enum e)
        {
             return (GWflctdoEnum)(short)e;
        }

        /// <summary>
        /// Unknown codes are not rejected; they become bare instances.
        /// </summary>
        public static implicit operator GWflctdoEnum(short s)
        {
            GWflctdoEnum d = FindByValue(s);

            if (d == null)
            {
                return new GWflctdoEnum(s);
            }
            else
            {
                return d;
            }
        }

        /// <summary>
        /// Uses s.DbValue for the lookup and s itself for a new instance.
        /// </summary>
        public static implicit operator GWflctdoEnum(GInt16 s)
        {
            GWflctdoEnum d = FindByValue(s.DbValue);

            if (d == null)
            {
                return new GWflctdoEnum(s);
            }
            else
            {
                return d;
            }
        }

        public override string ToString()
        {
            // Only Dto-built instances have Meta; the others give the base text.
            if (Meta == null) return base.ToString();
            return Meta.typ_vyh_dor_txt;
        }

        /// <summary>
        /// The row key becomes the base value, and Meta keeps the rest of the row for ToString.
        /// </summary>
        protected GWflctdoEnum(GWflctdoDto meta) : base(meta.typ_vyh_dor)
        {
            Meta = meta;
        }

        public static implicit operator GWflctdoEnum(GWflctdoDto d)
        {
            return new GWflctdoEnum(d);
        }

        /// <summary>
        /// Values 0 to 5 line up with the static members' typ_vyh_dor.
        /// </summary>
        public enum Enum : short
		{
			bez_vyhodnoceni = 0,
			vyhodnoceni_bez_skenu = 1,
			vyhodnoceni_se_skenem_pdf = 2,
			vyhodnoceni_se_skenem_jpeg = 3,
			sken_bez_vyhodnoceni_pdf = 4,
			sken_bez_vyhodnoceni_jpeg = 5,
		}

        /// <summary>
        /// The id passed to GetResourceText equals typ_vyh_dor_rsx, for example 10331 for code 0,
        /// so the text and its resource id stay paired.
        /// </summary>
        public static readonly GWflctdoEnum Bez_vyhodnoceni = new GWflctdoDto {typ_vyh_dor = 0, typ_vyh_dor_txt = GResources.GetResourceText(10331), k_v = 0, k_s = "", typ_vyh_dor_rsx = 10331}; 
        public static readonly GWflctdoEnum Vyhodnoceni_bez_skenu = new GWflctdoDto {typ_vyh_dor = 1, typ_vyh_dor_txt = GResources.GetResourceText(10332), k_v = 1, k_s = "", typ_vyh_dor_rsx = 10332}; 
        public static readonly GWflctdoEnum Vyhodnoceni_se_skenem_pdf = new GWflctdoDto {typ_vyh_dor = 2, typ_vyh_dor_txt = GResources.GetResourceText(10333), k_v = 2, k_s = "", typ_vyh_dor_rsx = 10333}; 
        public static readonly GWflctdoEnum Vyhodnoceni_se_skenem_jpeg = new GWflctdoDto {typ_vyh_dor = 3, typ_vyh_dor_txt = GResources.GetResourceText(10334), k_v = 3, k_s = "", typ_vyh_dor_rsx = 10334}; 
        /// <summary>
        /// These two entries set only typ_vyh_dor, its text and k_v, so k_s and typ_vyh_dor_rsx are
        /// left unassigned.
        /// </summary>
        public static readonly GWflctdoEnum Sken_bez_vyhodnoceni_pdf = new GWflctdoDto {typ_vyh_dor = 4, typ_vyh_dor_txt = "Sken bez vyhodnocení PDF", k_v = 4}; 
        public static readonly GWflctdoEnum Sken_bez_vyhodnoceni_jpeg = new GWflctdoDto {typ_vyh_dor = 5, typ_vyh_dor_txt = "Sken bez vyhodnocení JPEG", k_v = 5}; 
    }
}
