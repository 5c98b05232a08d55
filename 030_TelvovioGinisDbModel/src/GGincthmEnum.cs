/*
 * Wraps nine gincthm codes, 0 to 80 in steps of 10, as typed values. Each static instance carries
 * a metadata row with a lowercase caption. Conversions from Enum, short or GInt16 reuse what
 * FindByValue returns or create an instance with null Meta. ToString prints the caption when Meta
 * has one, else the raw value.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("gincthm", DbFromVersion = "390.5.8", DbRefresh = false)]
    public class GGincthmEnum : GEnum<GGincthmEnum, GInt16, GGincthmEnum.Enum>
    {
        public enum Enum : short
        {
            Neurceno = 0,
            String = 10,
            StringCaseSensitive = 20,
            Int16 = 30,
            Int32 = 40,
            Decimal = 50,
            Date = 60,
            Datetime = 70,
            Variable = 80
        }

        public GGincthmDto Meta;
        public GGincthmEnum() { }
        public GGincthmEnum(GInt16 value) : base(value) { }

        public static implicit operator GGincthmEnum(Enum e)
        {
            return (short)e;
        }
                         
        public static implicit operator GGincthmEnum(short s)
        {
            // Example: (short)90 lists no entry. When FindByValue returns null, a bare instance
            // for 90 is built, and it prints as its value.
            return FindByValue(s) ?? new GGincthmEnum(s);
        }
                                 
        public static implicit operator GGincthmEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincthmEnum(s);
        }
                                                    
        public override string ToString()
        {
            return Meta?.typ_hod_msk_txt ?? base.ValueInstance.ToString();
        }
        
        /// <summary>
        /// The DTO key field is itself GGincthmEnum, so the literal 0 goes through the short
        /// conversion above. That runs FindByValue while this type's static fields are still being
        /// initialized.
        /// </summary>
        static public readonly GGincthmEnum Neurceno = new GGincthmDto { typ_hod_msk = 0, typ_hod_msk_txt = "neurčeno", k_v = 0,  k_s = ""};
        /// <summary>
        /// Inside this class, the names String, Int16, Int32 and Decimal resolve to these fields,
        /// so code here must qualify the System types of those names.
        /// </summary>
        static public readonly GGincthmEnum String = new GGincthmDto { typ_hod_msk = 10, typ_hod_msk_txt = "string", k_v = 10,  k_s = ""};
        static public readonly GGincthmEnum StringCaseSensitive = new GGincthmDto { typ_hod_msk = 20, typ_hod_msk_txt = "case sensitive string", k_v = 20,  k_s = ""};
        static public readonly GGincthmEnum Int16 = new GGincthmDto { typ_hod_msk = 30, typ_hod_msk_txt = "int16", k_v = 30,  k_s = ""};
        static public readonly GGincthmEnum Int32 = new GGincthmDto { typ_hod_msk = 40, typ_hod_msk_txt = "int32", k_v = 40,  k_s = ""};
        static public readonly GGincthmEnum Decimal = new GGincthmDto { typ_hod_msk = 50, typ_hod_msk_txt = "decimal", k_v = 50,  k_s = ""};
        static public readonly GGincthmEnum Date = new GGincthmDto { typ_hod_msk = 60, typ_hod_msk_txt = "date", k_v = 60,  k_s = ""};
        static public readonly GGincthmEnum Datetime = new GGincthmDto { typ_hod_msk = 70, typ_hod_msk_txt = "datetime", k_v = 70,  k_s = ""};
        static public readonly GGincthmEnum Variable = new GGincthmDto { typ_hod_msk = 80, typ_hod_msk_txt = "variable", k_v = 80,  k_s = ""};

        // metadata
        protected GGincthmEnum(GGincthmDto meta) : base(meta.typ_hod_msk) { Meta = meta; }

        public static implicit operator GGincthmEnum(GGincthmDto d) { return new GGincthmEnum(d); }
    }
}
