/*
 * Maps the wflctpz table of note types twice. NoteTypeDto carries a row's columns, and
 * NoteTypeEnum wraps a 16-bit code, keeping its row as Meta for the three types defined here.
 * Conversions from Enum, short and GInt16 go through FindByValue and fall back to a bare instance
 * with a null Meta.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflctpz", DbRefresh=false, DbFromVersion="384.0.0")]
    public class NoteTypeDto : IGDto
    {
        [GKey()]
        public GInt16 NoteTypeCode;
        [GLength(50)]
        public GString typ_pozn_txt;
        public GInt16 CodeValue;
        [GLength(15)]
        public GString ShortCode;
        [GLength(254)]
        public GString k_xml;
        public GInt32 ResourceId;
        public NoteTypeDto() { }
    }

    [GTable("wflctpz", DbRefresh = false, DbFromVersion = "384.6.5")]
    public class NoteTypeEnum : GEnum<NoteTypeEnum, GInt16, NoteTypeEnum.Enum>
    {
        public NoteTypeDto Meta;
        public NoteTypeEnum() { }
        public NoteTypeEnum(GInt16 value) : base(value) { }
        public static implicit operator NoteTypeEnum(NoteTypeEnum.Enum e) { return (NoteTypeEnum)(short)e; }
        public static implicit operator NoteTypeEnum(short s) { return FindByValue(s) as NoteTypeEnum ?? new NoteTypeEnum(s); }
        public static implicit operator NoteTypeEnum(GInt16 s) { return FindByValue(((GDbType)s).DbValue) as NoteTypeEnum ?? new NoteTypeEnum(s); }
        public override string ToString() { return Meta?.typ_pozn_txt; }
        /// <summary>
        /// Takes its value from NoteTypeCode, so the key field and the enum value always agree.
        /// </summary>
        protected NoteTypeEnum(NoteTypeDto meta) : base(meta.NoteTypeCode) { Meta = meta; }
        public static implicit operator NoteTypeEnum(NoteTypeDto d) { return new NoteTypeEnum(d); }

        /// <summary>
        /// The texts here are literals rather than resource lookups, and ResourceId is left at its
        /// default.
        /// </summary>
        public static readonly NoteTypeEnum Verejna = (NoteTypeEnum)(new NoteTypeDto
        { NoteTypeCode = 0,
          typ_pozn_txt = "veřejná",
          CodeValue = 0,
          ShortCode = "",
          k_xml = "verejna"
        });
        public static readonly NoteTypeEnum Spisoveho_uzlu = (NoteTypeEnum)(new NoteTypeDto
        { NoteTypeCode = 10,
          typ_pozn_txt = "spisového uzlu",
          CodeValue = 0,
          ShortCode = "",
          k_xml = "spisoveho-uzlu"
        });
        public static readonly NoteTypeEnum Soukroma = (NoteTypeEnum)(new NoteTypeDto
        { NoteTypeCode = 20,
          typ_pozn_txt = "soukromá",
          CodeValue = 0,
          ShortCode = "",
          k_xml = "soukroma"
        });
        /// <summary>
        /// Member names are lower-case while the static fields are capitalized; the conversion from
        /// Enum matches by numeric code only, so this difference does not affect lookups.
        /// </summary>
        public enum Enum : short
        {
            verejna = 0,
            spisoveho_uzlu = 10,
            soukroma = 20
        }
    }
}
