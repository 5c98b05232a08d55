/*
 * Defines the wflctys row type and a GEnum wrapper over its short typ_spis code. Unlike the other
 * row types here, this one has no k_xml or resource column. Six predefined instances are built
 * from rows; other codes convert to instances without Meta, for which ToString returns null.
 */
using Telvovio.General;
using System;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflctys", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflctysDto : IGDto
    {
        [GKey]
        public GInt16 typ_spis;
        [GLength(50)]
        public GString typ_spis_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;

        public GWflctysDto() : base()
        {
        }
    }

    [GTable("wflctys", DbRefresh = false, DbFromVersion = "384.4.10")]
    public class GWflctysEnum : GEnum<GWflctysEnum, GInt16, GWflctysEnum.Enum>
    {
        public GWflctysDto Meta;

        public GWflctysEnum()
        {
        }

        public GWflctysEnum(GInt16 value) : base(value)
        {
        }

        public static implicit operator GWflctysEnum(Enum e)
        {
            return (GWflctysEnum)(short)e;
        }

        public static implicit operator GWflctysEnum(short s)
        {
            return FindByValue(s) ?? new GWflctysEnum(s);
        }

        public static implicit operator GWflctysEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GWflctysEnum(s);
        }

        public override string ToString()
        {
            // For example, Enum.Zadny (17) has no predefined instance here, so unless FindByValue
            // returns one, its instance lacks Meta and this yields null.
            return Meta?.typ_spis_txt;
        }

        /// <summary>
        /// Reads meta.typ_spis before assigning Meta, so a null row throws.
        /// </summary>
        protected GWflctysEnum(GWflctysDto meta) : base(meta.typ_spis)
        {
            Meta = meta;
        }

        public static implicit operator GWflctysEnum(GWflctysDto d)
        {
            return new GWflctysEnum(d);
        }

        /// <summary>
        /// Only typ_spis and typ_spis_txt are set, so k_v and k_s keep their defaults in these
        /// rows.
        /// </summary>
        public static readonly GWflctysEnum Dokument = new GWflctysDto { typ_spis = 0, typ_spis_txt = "Dokument" };
        public static readonly GWflctysEnum Spis = new GWflctysDto { typ_spis = 1, typ_spis_txt = "Spis" };
        public static readonly GWflctysEnum Typovy_spis = new GWflctysDto { typ_spis = 2, typ_spis_txt = "Typový spis" };
        /// <summary>
        /// The fields are declared with codes 5, 4, 3, while Enum lists those codes as 3, 4, 5.
        /// Pairing is by number, so Soucast matches soucast = 5 and SoucastKoncova matches
        /// soucast_koncova = 3.
        /// </summary>
        public static readonly GWflctysEnum Soucast = new GWflctysDto { typ_spis = 5, typ_spis_txt = "Součást" };
        public static readonly GWflctysEnum Dil = new GWflctysDto { typ_spis = 4, typ_spis_txt = "Díl" };
        public static readonly GWflctysEnum SoucastKoncova = new GWflctysDto { typ_spis = 3, typ_spis_txt = "Součást koncová" };

        public enum Enum : short
        {
            dokument = 0,
            spis = 1,
            typovy_spis = 2,
            soucast_koncova = 3,
            dil = 4,
            soucast = 5,
            // 057 GWflspidStaticService/GWflspidService: members of another generation; no file gives their codes
            JakoJediny = 6,
            Novy = 7,
            PRISL = 8,
            Prijata = 9,
            Registrovana = 10,
            VolneZaznamy = 11,
            VypisDokumentu = 12,
            ZakladniDokument = 13,
            NeregistrovanySubSpis = 14,
            NevyzadovanyTypovy = 15,
            VyzadovanyTypovy = 16,
            Zadny = 17,
        }
    }
}
