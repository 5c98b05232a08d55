/*
 * Typed wrapper for wflcspr codes with optional GWflcsprDto metadata. Implicit conversions from
 * Enum, short or GInt16 try FindByValue and otherwise build an instance with no Meta. The Dto
 * conversion and the protected constructor set both the code and Meta.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcspr", DbRefresh = false, DbFromVersion = "384.6.4")]
    public class GWflcsprEnum : GEnum<GWflcsprEnum, GInt16, GWflcsprEnum.Enum>
    {
        public GWflcsprDto Meta;

        /// <summary>
        /// Only interni and doruceny have static instances with metadata; NE and Nepodepsana, codes
        /// 2 and 3, end up without text whenever FindByValue yields null.
        /// </summary>
        public enum Enum : short
        {
            interni = 0,
            doruceny = 1,
            // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
            NE = 2,
            Nepodepsana = 3,
        }

        public GWflcsprEnum()
        {}

        public GWflcsprEnum(GInt16 value) : base(value)
        {}

        public static implicit operator GWflcsprEnum(GWflcsprEnum.Enum e)
        {
            return (short) e;
        }
        
        public static implicit operator GWflcsprEnum(short s)
        {
            return FindByValue(s) ?? new GWflcsprEnum(s);
        }

        public static implicit operator GWflcsprEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflcsprEnum(s);
        }

        /// <summary>
        /// The text is fetched once by GResources.GetResourceText when the static field is
        /// initialised, and the number passed, 1141, is kept in s_prij_rsx; Doruceny does the same
        /// with 1142.
        /// </summary>
        public static readonly GWflcsprEnum Interni = 
        new GWflcsprDto() {s_prij = 0,
			s_prij_txt = GResources.GetResourceText(1141),
			k_v = 0,
			k_s = "Vlastní", 
			k_xml = "interni",
			s_prij_rsx = 1141
			};
        public static readonly GWflcsprEnum Doruceny = 
        new GWflcsprDto() {s_prij = 1,
			s_prij_txt = GResources.GetResourceText(1142),
			k_v = 0,
			k_s = "Cizí", 
			k_xml = "doruceny",
			s_prij_rsx = 1142
			};
        
        public override string ToString()
        {
            return Meta?.s_prij_txt;
        }

        protected GWflcsprEnum(GWflcsprDto meta) : base(meta.s_prij)
        {
            Meta = meta;
        }
        public static implicit operator GWflcsprEnum(GWflcsprDto d)
        {
            return new GWflcsprEnum(d);
        }
    }
}
