/*
 * Holds the ginczul row DTO, keyed on zpus_uloz, and GGinczulEnum, an enum-like wrapper over that
 * value. Its five static entries use steps of ten from 0 to 40, and each is built from a DTO with
 * resource text that is kept as Meta. The short, GInt16 and Enum conversions all end in a
 * FindByValue lookup, and a new instance with null Meta is made when that lookup returns null.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("ginczul", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GGinczulDto : IGDto {
        [GKey] public GInt16     zpus_uloz;
        [GLength(50)] public GString   zpus_uloz_txt;
        public GInt16     KeyValue;
        [GLength(15)] public GString   KeyString;

        public GGinczulDto() {}
    }

    [GTable("ginczul", DbRefresh = false, DbFromVersion = "384.4.12")]
    public class GGinczulEnum : GEnum<GGinczulEnum, GInt16, GGinczulEnum.Enum> {
        public GGinczulDto Meta;
        public GGinczulEnum() {}
        public GGinczulEnum(GInt16 value) : base(value) {}
        public static implicit operator GGinczulEnum(GGinczulEnum.Enum e) { return (GGinczulEnum)(short)(object)e; }
        /// <summary>
        /// For example, 25 matches none of the static entries' numbers; if FindByValue returns
        /// null, a new instance wrapping 25 is made, and its ToString falls back to the base text.
        /// </summary>
        public static implicit operator GGinczulEnum(short s) {    return FindByValue((object)s) ?? new GGinczulEnum((GInt16)s);}
        public static implicit operator GGinczulEnum(GInt16 s) {    return FindByValue((object)((GDbType)s).DbValue) ?? new GGinczulEnum(s); }
        /// <summary>
        /// Gives the text of the five static entries; other instances have a null Meta and give the
        /// base text.
        /// </summary>
        public override string ToString() { return Meta == null ? base.ToString() : (string)Meta.zpus_uloz_txt; }
        protected GGinczulEnum(GGinczulDto meta) : base(meta.zpus_uloz) { Meta = meta; }
        public static implicit operator GGinczulEnum(GGinczulDto d) { return new GGinczulEnum(d); }

        public static readonly GGinczulEnum Zero = new GGinczulDto() {        zpus_uloz = 0, zpus_uloz_txt = GResources.GetResourceText(21000008), KeyValue = 0, KeyString = ""    };
        public static readonly GGinczulEnum Ten = new GGinczulDto() {        zpus_uloz = 10, zpus_uloz_txt = GResources.GetResourceText(21000009), KeyValue = 10, KeyString = ""    };
        public static readonly GGinczulEnum Twenty = new GGinczulDto() {        zpus_uloz = 20, zpus_uloz_txt = GResources.GetResourceText(21000010), KeyValue = 20, KeyString = ""    };
        public static readonly GGinczulEnum Thirty = new GGinczulDto() {        zpus_uloz = 30, zpus_uloz_txt = GResources.GetResourceText(21000011), KeyValue = 30, KeyString = ""    };
        public static readonly GGinczulEnum Forty = new GGinczulDto() {        zpus_uloz = 40, zpus_uloz_txt = GResources.GetResourceText(21000012), KeyValue = 40, KeyString = ""    };

        public enum Enum : short {
            /// <summary>
            /// The members follow the static entries' zpus_uloz values. A value such as 15 is not a
            /// member but can still be cast to Enum and converted.
            /// </summary>
            Zero = 0, Ten = 10, Twenty = 20, Thirty = 30, Forty = 40
        }
    }
}
