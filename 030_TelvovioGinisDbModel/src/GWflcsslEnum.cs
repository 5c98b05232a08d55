/*
 * Wraps a wflcssl code as a GInt16 value with optional GWflcsslDto metadata. Implicit conversions
 * from Enum, short or GInt16 fall back to a Meta-less instance when FindByValue yields null. Only
 * the two static fields, built through the Dto conversion, carry text.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcssl", DbRefresh = false, DbFromVersion = "384.6.4")]
    public class GWflcsslEnum : GEnum<GWflcsslEnum, GInt16, GWflcsslEnum.Enum>
    {
        public GWflcsslDto Meta;

        /// <summary>
        /// Only codes 0 and 1 have static instances; 2 to 4 get no text unless FindByValue finds an
        /// instance for them.
        /// </summary>
        public enum Enum : short
        {
            ssl_neevidovan = 0,
            ssl_evidovan = 1,
            // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
            EuSLzaEv = 2,
            Meni_se = 3,
            Nemeni_se = 4,
        }

        public GWflcsslEnum()
        {}

        public GWflcsslEnum(GInt16 value) : base(value)
        {}

        public static implicit operator GWflcsslEnum(GWflcsslEnum.Enum e)
        {
            return (short) e;
        }
        
        public static implicit operator GWflcsslEnum(short s)
        {
            return FindByValue(s) ?? new GWflcsslEnum(s);
        }

        public static implicit operator GWflcsslEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflcsslEnum(s);
        }

        /// <summary>
        /// Unlike the other enum wrappers, these initialisers set only the code, the text and
        /// k_xml; k_v and k_s are left unassigned on both instances.
        /// </summary>
        public static readonly GWflcsslEnum Ssl_neevidovan = 
        new GWflcsslDto() {s_ssl = 0,
			s_ssl_txt = "Nezaevidováno v SSL",
			k_xml = "ssl-neevidovan"
			};
        public static readonly GWflcsslEnum Ssl_evidovan = 
        new GWflcsslDto() {s_ssl = 1,
			s_ssl_txt = "Zaevidována v SSL",
			k_xml = "ssl-evidovan"
			};
        
        public override string ToString()
        {
            return Meta?.s_ssl_txt;
        }

        protected GWflcsslEnum(GWflcsslDto meta) : base(meta.s_ssl)
        {
            Meta = meta;
        }
        public static implicit operator GWflcsslEnum(GWflcsslDto d)
        {
            return new GWflcsslEnum(d);
        }
    }
}
