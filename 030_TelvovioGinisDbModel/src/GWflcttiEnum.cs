/*
 * Models the wflctti table of print types. GWflcttiDto is one row keyed by typ_tisku, and
 * GWflcttiEnum wraps the Int16 code through GEnum. The nested Enum, a short, a GInt16 or a Dto
 * convert implicitly. Code-based conversions reuse what FindByValue returns or, on null, create an
 * instance without Meta. Two static members, with codes 0 and 1, get their text from GResources
 * and record the same resource id in typ_tisku_rsx.
 */
using Telvovio.General;
using System;


namespace Telvovio.Ginis.DbModel
{
	/// <summary>
    /// Typy tisku (jestli probehne pouze tisk, nebo oboustranny)
	/// </summary>
	[GTable("wflctti", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GWflcttiDto: IGDto
    {
		/// <summary>
        /// hodnota s enumerace
		/// </summary>
		[GKey]
        public GInt16 typ_tisku;
		/// <summary>
        /// nazev
		/// </summary>
		[GLength(50)]
        public GString typ_tisku_txt;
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
        public GInt32 typ_tisku_rsx;
    }

	[GTable("wflctti", DbRefresh = false, DbFromVersion = "386.2.45")]
    public class GWflcttiEnum : GEnum<GWflcttiEnum, GInt16, GWflcttiEnum.Enum>
    {
        /// <summary>
        /// Only the protected Dto constructor assigns this, and ToString reads typ_tisku_txt from
        /// it.
        /// </summary>
        public GWflcttiDto Meta; // Zde se nachazi metadata odpovidajici techto datech


       /// <summary>
        /// GEnum interface
       /// </summary>

        public GWflcttiEnum()
        {
        }

        public GWflcttiEnum(GInt16 value) : base(value)
        {
        }

        /// <summary>
        /// Enum.oboustranne becomes 1 and then goes through the short operator.
        /// </summary>
        public static implicit operator GWflcttiEnum(Enum e)
        {
             return (GWflcttiEnum)(short)e;
        }

        /// <summary>
        /// A code such as 2 has no static member here, so unless FindByValue finds one, it becomes
        /// a new bare instance.
        /// </summary>
        public static implicit operator GWflcttiEnum(short s)
        {
            GWflcttiEnum d = FindByValue(s);

            if (d == null)
            {
                return new GWflcttiEnum(s);
            }
            else
            {
                return d;
            }
        }

        /// <summary>
        /// Looks up by s.DbValue, and wraps s on a miss.
        /// </summary>
        public static implicit operator GWflcttiEnum(GInt16 s)
        {
            GWflcttiEnum d = FindByValue(s.DbValue);

            if (d == null)
            {
                return new GWflcttiEnum(s);
            }
            else
            {
                return d;
            }
        }

        public override string ToString()
        {
            // Without Meta the base text is given.
            if (Meta == null) return base.ToString();
            return Meta.typ_tisku_txt;
        }

        /// <summary>
        /// typ_tisku becomes the base value, so meta must not be null.
        /// </summary>
        protected GWflcttiEnum(GWflcttiDto meta) : base(meta.typ_tisku)
        {
            Meta = meta;
        }

        public static implicit operator GWflcttiEnum(GWflcttiDto d)
        {
            return new GWflcttiEnum(d);
        }

        public enum Enum : short
		{
			jednostranne = 0,
			oboustranne = 1,
		}

        /// <summary>
        /// Resource ids 10350 and 10351 are read once, during static initialisation.
        /// </summary>
        public static readonly GWflcttiEnum Jednostranne = new GWflcttiDto {typ_tisku = 0, typ_tisku_txt = GResources.GetResourceText(10350), k_v = 0, k_s = "", typ_tisku_rsx = 10350}; 
        public static readonly GWflcttiEnum Oboustranne = new GWflcttiDto {typ_tisku = 1, typ_tisku_txt = GResources.GetResourceText(10351), k_v = 1, k_s = "", typ_tisku_rsx = 10351}; 
    }
}
