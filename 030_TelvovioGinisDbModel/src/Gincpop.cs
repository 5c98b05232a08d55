/*
 * Defines the gincpop row DTO, keyed on priz_podp, and GGincpopEnum, which wraps that GInt16 value
 * with enum-style conversions. The static entries are created by converting DTO literals, so the
 * protected DTO constructor stores each DTO as Meta and takes priz_podp as the value. A conversion
 * from a short, GInt16 or Enum value first asks FindByValue for an existing instance and falls
 * back to a new one without Meta.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("gincpop", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GGincpopDto : IGDto {
        [GKey] public GInt16     priz_podp;
        [GLength(50)] public GString   priz_podp_txt;
        public GInt16     KeyValue;
        [GLength(15)] public GString   KeyString;

        public GGincpopDto() {}
    }

    [GTable("gincpop", DbRefresh = false, DbFromVersion = "384.4.12")]
    public class GGincpopEnum : GEnum<GGincpopEnum, GInt16, GGincpopEnum.Enum> {
        public GGincpopDto Meta;
        public GGincpopEnum() {}
        public GGincpopEnum(GInt16 value) : base(value) {}
        public static implicit operator GGincpopEnum(GGincpopEnum.Enum e) { return (GGincpopEnum)(short)(object)e; }
        public static implicit operator GGincpopEnum(short s) {    return FindByValue((object)s) ?? new GGincpopEnum((GInt16)s);}
        /// <summary>
        /// The GInt16 is turned into its DbValue before the lookup. If nothing is found, the new
        /// instance keeps the original GInt16.
        /// </summary>
        public static implicit operator GGincpopEnum(GInt16 s) {    return FindByValue((object)((GDbType)s).DbValue) ?? new GGincpopEnum(s); }
        /// <summary>
        /// Only the four static entries have Meta; an instance built from another number gives the
        /// base text.
        /// </summary>
        public override string ToString() { return Meta == null ? base.ToString() : (string)Meta.priz_podp_txt; }
        protected GGincpopEnum(GGincpopDto meta) : base(meta.priz_podp) { Meta = meta; }
        public static implicit operator GGincpopEnum(GGincpopDto d) { return new GGincpopEnum(d); }

        /// <summary>
        /// Each entry sets KeyValue equal to priz_podp and KeyString to an empty string.
        /// </summary>
        public static readonly GGincpopEnum Zero = new GGincpopDto() {        priz_podp = 0, priz_podp_txt = GResources.GetResourceText(21000001), KeyValue = 0, KeyString = ""    };
        public static readonly GGincpopEnum One = new GGincpopDto() {        priz_podp = 1, priz_podp_txt = GResources.GetResourceText(21000002), KeyValue = 1, KeyString = ""    };
        public static readonly GGincpopEnum Two = new GGincpopDto() {        priz_podp = 2, priz_podp_txt = GResources.GetResourceText(21000003), KeyValue = 2, KeyString = ""    };
        public static readonly GGincpopEnum Three = new GGincpopDto() {        priz_podp = 3, priz_podp_txt = GResources.GetResourceText(21000004), KeyValue = 3, KeyString = ""    };

        /// <summary>
        /// Each member equals the priz_podp of the static entry with the same name, from 0 to 3.
        /// </summary>
        public enum Enum : short {
            Zero = 0, One = 1, Two = 2, Three = 3
        }
    }
}
