/*
 * Wraps a wflcele code as a GInt16 value with an optional GWflceleDto in Meta. Codes arrive by
 * implicit conversion from the nested Enum, a short or a GInt16; each tries FindByValue first and,
 * when that yields null, builds a bare instance whose Meta stays null. The four static fields go
 * through the Dto conversion and the protected constructor instead, so they carry text and k_xml.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcele", DbRefresh = false, DbFromVersion = "384.6.4")]
    public class GWflceleEnum : GEnum<GWflceleEnum, GInt16, GWflceleEnum.Enum>
    {
        public GWflceleDto Meta;

        /// <summary>
        /// Codes 4 to 8 have no static instance below, so a converted 4 to 8 becomes a bare
        /// instance whenever FindByValue yields null, and its ToString then gives null.
        /// </summary>
        public enum Enum : short
        {
            neexistuje = 0,
            existuje_neaut_konv = 1,
            existuje = 2,
            hybridni_spis = 3,
            // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
            Bez_el_prilohy = 4,
            NemaElektronickouCast = 5,
            NemaElektronickouCastAleJeUrcenaKUpl = 6,
            Nezverejnen = 7,
            obycejny = 8,
        }

        public GWflceleEnum()
        {}

        public GWflceleEnum(GInt16 value) : base(value)
        {}

        /// <summary>
        /// The cast to short routes through the short conversion below, so Enum.existuje becomes 2
        /// and is looked up with FindByValue(2).
        /// </summary>
        public static implicit operator GWflceleEnum(GWflceleEnum.Enum e)
        {
            return (short) e;
        }
        
        public static implicit operator GWflceleEnum(short s)
        {
            return FindByValue(s) ?? new GWflceleEnum(s);
        }

        /// <summary>
        /// Looks up by the raw DbValue but, on a miss, passes the GInt16 itself to the new
        /// instance.
        /// </summary>
        public static implicit operator GWflceleEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflceleEnum(s);
        }

        public static readonly GWflceleEnum Neexistuje = 
        new GWflceleDto() {s_ele = 0,
			s_ele_txt = "Dokument nemá elektronickou podobu",
			k_v = 0,
			k_s = " ", 
			k_xml = "neexistuje"
			};
        public static readonly GWflceleEnum Existuje_neaut_konv = 
        new GWflceleDto() {s_ele = 1,
			s_ele_txt = "Dokument má elektronickou podobu",
			k_v = 0,
			k_s = " ", 
			k_xml = "existuje-neaut-konv"
			};
        public static readonly GWflceleEnum Existuje = 
        new GWflceleDto() {s_ele = 2,
			s_ele_txt = "Dokument má primárně elektronickou podobu",
			k_v = 0,
			k_s = "", 
			k_xml = "existuje"
			};
        public static readonly GWflceleEnum Hybridni_spis = 
        new GWflceleDto() {s_ele = 3,
			s_ele_txt = "Hybridní spis bez el. obrazu",
			k_v = 0,
			k_s = "", 
			k_xml = "hybridni-spis"
			};
        
        public override string ToString()
        {
            return Meta?.s_ele_txt;
        }

        protected GWflceleEnum(GWflceleDto meta) : base(meta.s_ele)
        {
            Meta = meta;
        }
        public static implicit operator GWflceleEnum(GWflceleDto d)
        {
            return new GWflceleEnum(d);
        }
    }
}
