/*
 * Models the wflcscj code table. GWflcscjDto holds one row with a required k_xml field, and
 * GWflcscjEnum wraps an Int16 code through GEnum. Implicit operators accept the nested Enum, a
 * short, a GInt16 or a Dto. The first three reuse the instance FindByValue returns for the code,
 * or build a bare one when it returns null. Seven static members are built from Dto literals whose
 * display text comes from GResources by resource id and whose k_xml repeats the Enum member name.
 * ToString shows stav_cj_txt when Meta is present.
 */
using Telvovio.General;
using System;


namespace Telvovio.Ginis.DbModel
{
	/// <summary>
    /// stavy ciselne rady
	/// </summary>
	[GTable("wflcscj", DbRefresh = false, DbFromVersion = "388.03.48.")]
    public class GWflcscjDto: IGDto
    {
		/// <summary>
        /// hodnota s enumerace
		/// </summary>
		[GKey]
		[GRequired(ERROR.None)]
        public GInt16 stav_cj;
		/// <summary>
        /// nazev enumerace
		/// </summary>
		[GLength(254)]
        public GString stav_cj_txt;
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
        /// xml string
		/// </summary>
		[GRequired(ERROR.None)]
		[GLength(254)]
        public GString k_xml;
    }

	[GTable("wflcscj", DbRefresh = false, DbFromVersion = "384.6.4")]
    public class GWflcscjEnum : GEnum<GWflcscjEnum, GInt16, GWflcscjEnum.Enum>
    {
        /// <summary>
        /// Only the protected Dto constructor sets this; it stays null after the public
        /// constructors.
        /// </summary>
        public GWflcscjDto Meta; // Zde se nachazi metadata odpovidajici techto datech


       /// <summary>
        /// GEnum interface
       /// </summary>

        public GWflcscjEnum()
        {
        }

        /// <summary>
        /// Reached from the short and GInt16 operators when no existing instance is found.
        /// </summary>
        public GWflcscjEnum(GInt16 value) : base(value)
        {
        }

        /// <summary>
        /// Routes through the short operator. For example, Enum.predano_do_agendy becomes 100.
        /// </summary>
        public static implicit operator GWflcscjEnum(Enum e)
        {
             return (GWflcscjEnum)(short)e;
        }

        /// <summary>
        /// A code outside Enum, such as 40, still converts: it becomes a new instance with no Meta.
        /// </summary>
        public static implicit operator GWflcscjEnum(short s)
        {
            GWflcscjEnum d = FindByValue(s);

            if (d == null)
            {
                return new GWflcscjEnum(s);
            }
            else
            {
                return d;
            }
        }

        /// <summary>
        /// The lookup uses s.DbValue, and a miss wraps s itself.
        /// </summary>
        public static implicit operator GWflcscjEnum(GInt16 s)
        {
            GWflcscjEnum d = FindByValue(s.DbValue);

            if (d == null)
            {
                return new GWflcscjEnum(s);
            }
            else
            {
                return d;
            }
        }

        public override string ToString()
        {
            // Only Dto-built instances such as the static members have Meta; the others give the
            // base text.
            if (Meta == null) return base.ToString();
            return Meta.stav_cj_txt;
        }

        /// <summary>
        /// The base value is the row key stav_cj. meta is dereferenced before any other step, so it
        /// must not be null.
        /// </summary>
        protected GWflcscjEnum(GWflcscjDto meta) : base(meta.stav_cj)
        {
            Meta = meta;
        }

        /// <summary>
        /// Each use creates a new instance, so converting the same Dto twice gives two separate
        /// objects.
        /// </summary>
        public static implicit operator GWflcscjEnum(GWflcscjDto d)
        {
            return new GWflcscjEnum(d);
        }

        /// <summary>
        /// The codes are not contiguous: 40 and 50 are absent, and 90 is followed by 100.
        /// </summary>
        public enum Enum : short
		{
			nevyrizeno = 10,
			vyrizeno = 20,
			uzavreno = 30,
			stornovano = 60,
			ztraceno = 70,
			preevidovano = 90,
			predano_do_agendy = 100,
		}

        /// <summary>
        /// stav_cj_txt is resolved through GResources.GetResourceText once, when the static fields
        /// are initialised. k_s is set to an empty string in every entry.
        /// </summary>
        public static readonly GWflcscjEnum Nevyrizeno = new GWflcscjDto {stav_cj = 10, stav_cj_txt = GResources.GetResourceText(26250001), k_v = 10, k_s = "", k_xml = "nevyrizeno"}; 
        public static readonly GWflcscjEnum Vyrizeno = new GWflcscjDto {stav_cj = 20, stav_cj_txt = GResources.GetResourceText(26250002), k_v = 20, k_s = "", k_xml = "vyrizeno"}; 
        public static readonly GWflcscjEnum Uzavreno = new GWflcscjDto {stav_cj = 30, stav_cj_txt = GResources.GetResourceText(26250003), k_v = 30, k_s = "", k_xml = "uzavreno"}; 
        public static readonly GWflcscjEnum Stornovano = new GWflcscjDto {stav_cj = 60, stav_cj_txt = GResources.GetResourceText(26250004), k_v = 60, k_s = "", k_xml = "stornovano"}; 
        public static readonly GWflcscjEnum Ztraceno = new GWflcscjDto {stav_cj = 70, stav_cj_txt = GResources.GetResourceText(26250005), k_v = 70, k_s = "", k_xml = "ztraceno"}; 
        public static readonly GWflcscjEnum Preevidovano = new GWflcscjDto {stav_cj = 90, stav_cj_txt = GResources.GetResourceText(26250006), k_v = 90, k_s = "", k_xml = "preevidovano"}; 
        public static readonly GWflcscjEnum Predano_do_agendy = new GWflcscjDto {stav_cj = 100, stav_cj_txt = GResources.GetResourceText(26250007), k_v = 100, k_s = "", k_xml = "predano_do_agendy"}; 
    }
}
