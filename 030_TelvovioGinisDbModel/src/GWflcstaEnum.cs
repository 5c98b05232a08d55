/*
 * Wraps a wflcsta code as a GInt16 value with an optional GWflcstaDto in Meta. Codes come in by
 * implicit conversion from Enum, short or GInt16. Each conversion tries FindByValue and, on null,
 * keeps the raw code in a new instance that has no Meta. The four static fields go through the Dto
 * conversion and the protected constructor, so they are the ones with text.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcsta", DbRefresh = false, DbFromVersion = "384.6.4")]
    public class GWflcstaEnum : GEnum<GWflcstaEnum, GInt16, GWflcstaEnum.Enum>
    {
        public GWflcstaDto Meta;

        /// <summary>
        /// Static instances cover 0, 10, 20 and 30 only; 31 to 33 have none, so they become bare
        /// instances with Meta null whenever FindByValue yields null.
        /// </summary>
        public enum Enum : short
        {
            neni_v_distribuci = 0,
            pridelen = 10,
            na_ceste = 20,
            predan = 30,
            // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
            Neprijatelne = 31,
            NeprovedRedistribuceCilSpecifikova = 32,
            WflcstaNova = 33,
        }

        public GWflcstaEnum()
        {}

        public GWflcstaEnum(GInt16 value) : base(value)
        {}

        public static implicit operator GWflcstaEnum(GWflcstaEnum.Enum e)
        {
            return (short) e;
        }
        
        public static implicit operator GWflcstaEnum(short s)
        {
            return FindByValue(s) ?? new GWflcstaEnum(s);
        }

        /// <summary>
        /// For example, a GInt16 of 20 is looked up by DbValue 20; on a miss, the new wrapper keeps
        /// that GInt16, and ToString on it returns null.
        /// </summary>
        public static implicit operator GWflcstaEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflcstaEnum(s);
        }

        /// <summary>
        /// Each of the four instances takes its text from GResources at type initialisation and
        /// repeats the number in stav_dist_rsx, from 1143 for code 0 up to 1146 for code 30; k_s is
        /// "0" on all of them.
        /// </summary>
        public static readonly GWflcstaEnum Neni_v_distribuci = 
        new GWflcstaDto() {stav_dist = 0,
			stav_dist_txt = GResources.GetResourceText(1143),
			k_v = 0,
			k_s = "0", 
			k_xml = "neni-v-distribuci",
			stav_dist_rsx = 1143
			};
        public static readonly GWflcstaEnum Pridelen = 
        new GWflcstaDto() {stav_dist = 10,
			stav_dist_txt = GResources.GetResourceText(1144),
			k_v = 0,
			k_s = "0", 
			k_xml = "pridelen",
			stav_dist_rsx = 1144
			};
        public static readonly GWflcstaEnum Na_ceste = 
        new GWflcstaDto() {stav_dist = 20,
			stav_dist_txt = GResources.GetResourceText(1145),
			k_v = 0,
			k_s = "0", 
			k_xml = "na-ceste",
			stav_dist_rsx = 1145
			};
        public static readonly GWflcstaEnum Predan = 
        new GWflcstaDto() {stav_dist = 30,
			stav_dist_txt = GResources.GetResourceText(1146),
			k_v = 0,
			k_s = "0", 
			k_xml = "predan",
			stav_dist_rsx = 1146
			};
        
        public override string ToString()
        {
            return Meta?.stav_dist_txt;
        }

        protected GWflcstaEnum(GWflcstaDto meta) : base(meta.stav_dist)
        {
            Meta = meta;
        }
        public static implicit operator GWflcstaEnum(GWflcstaDto d)
        {
            return new GWflcstaEnum(d);
        }
    }
}
