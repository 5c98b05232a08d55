/*
 * Defines the wflcpri row type and a GEnum wrapper over its short priz_spis code. The wrapper has
 * three predefined instances built from rows and a nested Enum that lists further codes.
 * Conversions from Enum, short or GInt16 reuse what FindByValue returns or else create an instance
 * without Meta, and ToString reads its text from Meta.
 */
using Telvovio.General;
using System;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcpri", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflcpriDto : IGDto
    {
        /// <summary>
        /// priz_spis is the key; the enum wrapper takes its value from this field through the
        /// protected constructor.
        /// </summary>
        [GKey]
        public GInt16 priz_spis;
        [GLength(50)]
        public GString priz_spis_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GLength(254)]
        public GString k_xml;
        public GInt32 priz_spis_rsx;

        public GWflcpriDto() : base()
        {
        }
    }

    [GTable("wflcpri", DbRefresh = false, DbFromVersion = "384.4.10")]
    public class GWflcpriEnum : GEnum<GWflcpriEnum, GInt16, GWflcpriEnum.Enum>
    {
        public GWflcpriDto Meta;

        public GWflcpriEnum()
        {
        }

        public GWflcpriEnum(GInt16 value) : base(value)
        {
        }

        public static implicit operator GWflcpriEnum(Enum e)
        {
            return (GWflcpriEnum)(short)e;
        }

        public static implicit operator GWflcpriEnum(short s)
        {
            return FindByValue(s) ?? new GWflcpriEnum(s);
        }

        public static implicit operator GWflcpriEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflcpriEnum(s);
        }

        public override string ToString()
        {
            // Returns null, not the code, for instances without Meta, such as one made from
            // Enum.Plati (5), which has no predefined instance here unless FindByValue supplies
            // one.
            return Meta?.priz_spis_txt;
        }

        /// <summary>
        /// Takes the code from meta.priz_spis, so a null row throws before Meta is assigned.
        /// </summary>
        protected GWflcpriEnum(GWflcpriDto meta) : base(meta.priz_spis)
        {
            Meta = meta;
        }

        public static implicit operator GWflcpriEnum(GWflcpriDto d)
        {
            return new GWflcpriEnum(d);
        }

        /// <summary>
        /// Codes 0 to 2 here line up with the first three Enum members, and in each of these rows
        /// k_v equals priz_spis.
        /// </summary>
        public static readonly GWflcpriEnum Pisemnost = new GWflcpriDto {
            priz_spis = 0,
            priz_spis_txt = "Samostatný dokument",
            k_v = 0,
            k_s = " ",
            k_xml = "dokument",
            priz_spis_rsx = 1080
        };
        public static readonly GWflcpriEnum Spis = new GWflcpriDto {
            priz_spis = 1,
            priz_spis_txt = "Spis",
            k_v = 1,
            k_s = " ",
            k_xml = "spis",
            priz_spis_rsx = 1081
        };
        public static readonly GWflcpriEnum Pisemnost_ve_spisu = new GWflcpriDto {
            priz_spis = 2,
            priz_spis_txt = "Dokument ve spisu",
            k_v = 2,
            k_s = " ",
            k_xml = "dokument-ve-spisu",
            priz_spis_rsx = 1082
        };

        public enum Enum : short
        {
            pisemnost = 0,
            spis = 1,
            pisemnost_ve_spisu = 2,
            // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
            Analogový = 3,
            Odevzdany = 4,
            Plati = 5,
            SpisNeni = 6,
            Spisova = 7,
            True = 8,
            VicSpisoveZnacky = 9,
            WFLProbiha = 10,
            ovm = 11,
            A = 12,
            Prvni = 13,
            SpisovyZnakUzavren = 14,
            WflcpriNeprevzat = 15,
            WflcpriPrevzat = 16,
        }
    }
}
