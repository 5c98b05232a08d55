/*
 * Wraps a wflcfyz code as a GInt16 value with an optional GWflcfyzDto in Meta. Implicit
 * conversions from Enum, short or GInt16 try FindByValue before building a bare instance without
 * Meta. The static fields are built through the Dto conversion and carry the text.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcfyz", DbRefresh = false, DbFromVersion = "384.6.4")]
    public class GWflcfyzEnum : GEnum<GWflcfyzEnum, GInt16, GWflcfyzEnum.Enum>
    {
        public GWflcfyzDto Meta;

        /// <summary>
        /// Each member has a static instance below with the same code, 0 to 2.
        /// </summary>
        public enum Enum : short
        {
            neexistuje = 0,
            existuje_neaut_konv = 1,
            existuje = 2,
        }

        public GWflcfyzEnum()
        {}

        public GWflcfyzEnum(GInt16 value) : base(value)
        {}

        public static implicit operator GWflcfyzEnum(GWflcfyzEnum.Enum e)
        {
            return (short) e;
        }
        
        public static implicit operator GWflcfyzEnum(short s)
        {
            return FindByValue(s) ?? new GWflcfyzEnum(s);
        }

        public static implicit operator GWflcfyzEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflcfyzEnum(s);
        }

        /// <summary>
        /// k_xml repeats the member name with hyphens for underscores, e.g. existuje_neaut_konv
        /// gives existuje-neaut-konv.
        /// </summary>
        public static readonly GWflcfyzEnum Neexistuje = 
        new GWflcfyzDto() {s_fyz = 0,
			s_fyz_txt = "Nemá fyzickou podobu",
			k_v = 0,
			k_s = " ", 
			k_xml = "neexistuje"
			};
        public static readonly GWflcfyzEnum Existuje_neaut_konv = 
        new GWflcfyzDto() {s_fyz = 1,
			s_fyz_txt = "Má fyzickou podobu",
			k_v = 0,
			k_s = " ", 
			k_xml = "existuje-neaut-konv"
			};
        public static readonly GWflcfyzEnum Existuje = 
        new GWflcfyzDto() {s_fyz = 2,
			s_fyz_txt = "Dokument má primárně fyzickou podobu",
			k_v = 0,
			k_s = "", 
			k_xml = "existuje"
			};
        
        /// <summary>
        /// Null for instances made by the public constructors or by the fallback conversions, since
        /// only the Dto path sets Meta.
        /// </summary>
        public override string ToString()
        {
            return Meta?.s_fyz_txt;
        }

        protected GWflcfyzEnum(GWflcfyzDto meta) : base(meta.s_fyz)
        {
            Meta = meta;
        }
        public static implicit operator GWflcfyzEnum(GWflcfyzDto d)
        {
            return new GWflcfyzEnum(d);
        }
    }
}
