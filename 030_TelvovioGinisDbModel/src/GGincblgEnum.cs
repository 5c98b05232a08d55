/*
 * Wraps the gincblg codes as typed values, with two static instances built from metadata rows.
 * Conversions from Enum, short or GInt16 return the instance FindByValue gives, or a new one with
 * a null Meta. ToString prints typ_blg_txt from Meta when present, else the raw value.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("gincblg", DbFromVersion = "384.7.18", DbRefresh = false)]
    public class GGincblgEnum : GEnum<GGincblgEnum, GInt16, GGincblgEnum.Enum>
    {
        public enum Enum : short
        {
            obecny = 0,
            metodicka_napoveda = 10
        }

        public GGincblgDto Meta;
        public GGincblgEnum() { }
        public GGincblgEnum(GInt16 value) : base(value) { }

        public static implicit operator GGincblgEnum(Enum e)
        {
            return (short)e;
        }
                         
        public static implicit operator GGincblgEnum(short s)
        {
            // If the lookup finds nothing, the new instance has no Meta, so its ToString falls
            // back to the value text.
            return FindByValue(s) ?? new GGincblgEnum(s);
        }
                                 
        public static implicit operator GGincblgEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincblgEnum(s);
        }
                                                    
        public override string ToString()
        {
            return Meta?.typ_blg_txt ?? base.ValueInstance.ToString();
        }
        
        /// <summary>
        /// Both entries share k_v 0 and an empty k_s. Only typ_blg, the caption and the hyphenated
        /// k_xml differ.
        /// </summary>
        static public readonly GGincblgEnum Obecny = new GGincblgDto { typ_blg = 0, typ_blg_txt = "Obecný", k_v = 0,  k_s = "", k_xml = "obecny" };
        static public readonly GGincblgEnum Metodicka_napoveda = new GGincblgDto { typ_blg = 10, typ_blg_txt = "Metodická nápověda", k_v = 0,  k_s = "", k_xml = "metodicka-napoveda" };

        // metadata
        protected GGincblgEnum(GGincblgDto meta) : base(meta.typ_blg) { Meta = meta; }

        /// <summary>
        /// The static fields above rely on this. The initialized DTO becomes Meta, and its typ_blg
        /// becomes the instance's value.
        /// </summary>
        public static implicit operator GGincblgEnum(GGincblgDto d) { return new GGincblgEnum(d); }
    }
}
