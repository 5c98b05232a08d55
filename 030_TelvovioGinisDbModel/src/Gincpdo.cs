/*
 * Pairs a DTO for the gincpdo table, keyed on priz_dotaz, with GGincpdoEnum, an enum-like wrapper
 * of that value. The three static entries Zero, One and Two are created from DTOs whose text comes
 * from resources, and each keeps its DTO as Meta. Conversions from Enum, short or GInt16 reuse
 * whatever FindByValue finds and otherwise make a bare instance.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("gincpdo", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GGincpdoDto : IGDto {
        [GKey] public GInt16     priz_dotaz;
        [GLength(50)] public GString   priz_dotaz_txt;
        public GInt16     KeyValue;
        [GLength(15)] public GString   KeyString;

        public GGincpdoDto() {}
    }

    [GTable("gincpdo", DbRefresh = false, DbFromVersion = "384.4.12")]
    public class GGincpdoEnum : GEnum<GGincpdoEnum, GInt16, GGincpdoEnum.Enum> {
        public GGincpdoDto Meta;
        public GGincpdoEnum() {}
        public GGincpdoEnum(GInt16 value) : base(value) {}
        /// <summary>
        /// Goes through the short conversion, so Enum.Two turns into 2 and gets whatever
        /// FindByValue finds for 2.
        /// </summary>
        public static implicit operator GGincpdoEnum(GGincpdoEnum.Enum e) { return (GGincpdoEnum)(short)(object)e; }
        public static implicit operator GGincpdoEnum(short s) {    return FindByValue((object)s) ?? new GGincpdoEnum((GInt16)s);}
        public static implicit operator GGincpdoEnum(GInt16 s) {    return FindByValue((object)((GDbType)s).DbValue) ?? new GGincpdoEnum(s); }
        /// <summary>
        /// Gives the base text for instances made from an unknown number, because only the static
        /// entries have Meta.
        /// </summary>
        public override string ToString() { return Meta == null ? base.ToString() : (string)Meta.priz_dotaz_txt; }
        protected GGincpdoEnum(GGincpdoDto meta) : base(meta.priz_dotaz) { Meta = meta; }
        public static implicit operator GGincpdoEnum(GGincpdoDto d) { return new GGincpdoEnum(d); }

        /// <summary>
        /// KeyValue repeats priz_dotaz in each entry, and the text is read from resources when the
        /// static fields are initialised.
        /// </summary>
        public static readonly GGincpdoEnum Zero = new GGincpdoDto() {        priz_dotaz = 0, priz_dotaz_txt = GResources.GetResourceText(21000005), KeyValue = 0, KeyString = ""    };
        public static readonly GGincpdoEnum One = new GGincpdoDto() {        priz_dotaz = 1, priz_dotaz_txt = GResources.GetResourceText(21000006), KeyValue = 1, KeyString = ""    };
        public static readonly GGincpdoEnum Two = new GGincpdoDto() {        priz_dotaz = 2, priz_dotaz_txt = GResources.GetResourceText(21000007), KeyValue = 2, KeyString = ""    };

        public enum Enum : short {
            Zero = 0, One = 1, Two = 2
        }
    }
}
