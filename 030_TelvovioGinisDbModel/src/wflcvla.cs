/*
 * Models the owner types of the wflcvla table. OwnerTypeDto holds one row, and OwnerTypeEnum wraps
 * a 16-bit code, keeping the row as Meta for its three static entries. Other codes reach a bare
 * instance through the conversion fallback and have no text.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcvla", DbRefresh=false, DbFromVersion="384.0.0")]
    public class OwnerTypeDto : IGDto
    {
        [GKey()]
        public GInt16 typ_vlast;
        [GLength(50)]
        public GString typ_vlast_txt;
        public GInt16 CodeValue;
        [GLength(15)]
        public GString ShortCode;
        public OwnerTypeDto() { }
    }

    [GTable("wflcvla", DbRefresh = false, DbFromVersion = "384.6.5")]
    public class OwnerTypeEnum : GEnum<OwnerTypeEnum, GInt16, OwnerTypeEnum.Enum>
    {
        public OwnerTypeDto Meta;
        public OwnerTypeEnum() { }
        public OwnerTypeEnum(GInt16 value) : base(value) { }
        public static implicit operator OwnerTypeEnum(OwnerTypeEnum.Enum e) { return (OwnerTypeEnum)(short)e; }
        public static implicit operator OwnerTypeEnum(short s) { return FindByValue(s) as OwnerTypeEnum ?? new OwnerTypeEnum(s); }
        public static implicit operator OwnerTypeEnum(GInt16 s) { return FindByValue(((GDbType)s).DbValue) as OwnerTypeEnum ?? new OwnerTypeEnum(s); }
        public override string ToString() { return Meta?.typ_vlast_txt; }
        /// <summary>
        /// The value comes from typ_vlast, and ToString then returns typ_vlast_txt from the same
        /// row.
        /// </summary>
        protected OwnerTypeEnum(OwnerTypeDto meta) : base(meta.typ_vlast) { Meta = meta; }
        public static implicit operator OwnerTypeEnum(OwnerTypeDto d) { return new OwnerTypeEnum(d); }

        /// <summary>
        /// Code 0 stands for both kinds of owner at once, and its ShortCode joins the other two, AG
        /// and WFL, with a plus sign; CodeValue equals the key in each entry.
        /// </summary>
        public static readonly OwnerTypeEnum AGWFL = (OwnerTypeEnum)(new OwnerTypeDto
        { typ_vlast = 0,
          typ_vlast_txt = "Současná změna agendového i fyzického vlastníka",
          CodeValue = 0,
          ShortCode = "AG+WFL"
        });
        public static readonly OwnerTypeEnum AG = (OwnerTypeEnum)(new OwnerTypeDto
        { typ_vlast = 10,
          typ_vlast_txt = "Agendový",
          CodeValue = 10,
          ShortCode = "AG"
        });
        public static readonly OwnerTypeEnum WFL = (OwnerTypeEnum)(new OwnerTypeDto
        { typ_vlast = 20,
          typ_vlast_txt = "Fyzický",
          CodeValue = 20,
          ShortCode = "WFL"
        });
        /// <summary>
        /// Only the numeric value links these members to the static fields above.
        /// </summary>
        public enum Enum : short
        {
            AGWFL = 0,
            AG = 10,
            WFL = 20
        }
    }
}
