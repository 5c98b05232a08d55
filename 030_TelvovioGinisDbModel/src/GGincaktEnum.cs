using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    ///  This class represents the gincakt2 enum.
    /// </summary>
    [Obsolete("GGincaktEnum")]
    public class GGincaktEnum2 : GGincaktEnum
    {
        // pro zpetnou kompatibilitu
        public GGincaktEnum2() : base() { }

        /// <summary>
        /// These aliases refer to the same instances as GGincaktEnum. Comparing an alias with the
        /// new name therefore sees the same object, for example aktivni and Active.
        /// </summary>
        public static readonly GGincaktEnum aktivni = GGincaktEnum.Active;
        public static readonly GGincaktEnum pripraven = GGincaktEnum.Pripraven;
        public static readonly GGincaktEnum neaktivni = GGincaktEnum.Inactive;
        public static readonly GGincaktEnum navrh = GGincaktEnum.Draft;
        public static readonly GGincaktEnum zrusen = GGincaktEnum.Zrusen;
    }
    
    /// <summary>
    /// This class represents the gincakt table.
    /// </summary>
    [GTable("gincakt", DbRefresh = false, DbFromVersion = "382.3.5")]
    public class GGincaktDto : IGDto
    {
        /// <summary>
        /// Primary key. Column name: "aktivita". Can't be null. Type is SMALLINT(5).
        /// </summary>
        [GKey, GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// Column name: "aktivita_txt". Type is CHAR(50).
        /// </summary>
        [GLength(50)]
        public GString aktivita_txt;

        /// <summary>
        /// Column name: "k_v". Type is SMALLINT(5).
        /// </summary>
        public GInt16 k_v;

        /// <summary>
        /// Column name: "k_s". Type is CHAR(15).
        /// </summary>
        [GLength(15)]
        public GString k_s;

        /// <summary>
        /// Column name: "k_xml". Can't be null. Type is CHAR(254).
        /// </summary>
        [GRequired, GLength(254)]
        public GString k_xml;

        /// <summary>
        /// Column name: "aktivita_rsx". Type is INT(10).
        /// </summary>
        public GInt32 aktivita_rsx;
    }

    /// <summary>
    /// This class represents the gincakt enum.
    /// </summary>
    [GTable("gincakt", DbRefresh = false, DbFromVersion = "382.3.5")]
    public partial class GGincaktEnum : GEnum<GGincaktEnum, GInt16, GGincaktEnum.Enum>
    {
        public GGincaktDto Meta;

        public GGincaktEnum()
        {
        }

        public GGincaktEnum(GInt16 value)
            : base(value)
        {
        }

        /// <summary>
        /// The enum's short value is resolved through the short conversion. Active (100) gives the
        /// predefined instance, while a number with no field gives a bare instance with no Meta.
        /// </summary>
        public static implicit operator GGincaktEnum(Enum e)
        {
            return (GGincaktEnum)(short)e;
        }

        public static implicit operator GGincaktEnum(short s)
        {
            // Values missing from the lookup still convert, but Meta is null. Code that reads Meta
            // must handle that case.
            return FindByValue(s) ?? new GGincaktEnum(s);
        }
        
        public static implicit operator GGincaktEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincaktEnum(s);
        }

        /// <summary>
        /// The stored value is taken from aktivita, so the DTO's key, not the field name, decides
        /// what an instance compares equal to.
        /// </summary>
        protected GGincaktEnum(GGincaktDto meta)
            : base(meta.aktivita)
        {
            this.Meta = meta;
        }

        public static implicit operator GGincaktEnum(GGincaktDto d)
            => new GGincaktEnum(d);
        
        /// <summary>
        /// The aktivita values (100, 300, 500, 600, 900) must equal the Enum members, and k_xml
        /// holds the text form of each state.
        /// </summary>
        public static readonly GGincaktEnum Active     = new GGincaktDto { aktivita = 100, aktivita_txt = "aktivní",   k_v = 0,    k_s = " ",    k_xml = "aktivni",   aktivita_rsx = 41 };
        public static readonly GGincaktEnum Pripraven  = new GGincaktDto { aktivita = 300, aktivita_txt = "připraven", k_v = 0,    k_s = " ",    k_xml = "pripraven", aktivita_rsx = 42 };
        public static readonly GGincaktEnum Inactive   = new GGincaktDto { aktivita = 500, aktivita_txt = "neaktivní", k_v = 0,    k_s = " ",    k_xml = "neaktivni", aktivita_rsx = 43 };
        public static readonly GGincaktEnum Draft      = new GGincaktDto { aktivita = 600, aktivita_txt = "návrh",     k_v = 0,    k_s = " ",    k_xml = "navrh",     aktivita_rsx = 44 };
        public static readonly GGincaktEnum Zrusen     = new GGincaktDto { aktivita = 900, aktivita_txt = "zrušen",    k_v = 0,    k_s = " ",    k_xml = "zrusen",    aktivita_rsx = 45 };

        /// <summary>
        /// Each number must equal the aktivita of the field with the same meaning. Otherwise
        /// conversion from Enum yields an instance without Meta.
        /// </summary>
        public enum Enum : short
        {
            Active = (100),
            pripraven = (300),
            Inactive = (500),
            Draft = (600),
            zrusen = (900),
            // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
            EvidovaniSluzby = 901,
            Vypraveni = 902,
            // 057 GAttachmentService: an attachment valid only in the active work (not opened, dead)
            IPlatnyAktivniPrace = 903,
        }
    }
}
