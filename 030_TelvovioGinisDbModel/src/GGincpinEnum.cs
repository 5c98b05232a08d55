/*
 * Wraps the two gincpin codes, 0 and 10, as typed values. Their captions are read through
 * GResources when the static fields initialize. Conversions from Enum, short or GInt16 reuse a
 * FindByValue result or build a Meta-less instance. ToString prefers the Meta caption and
 * otherwise prints the value.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("gincpin", DbFromVersion = "386.2.43", DbRefresh = false)]
    public class GGincpinEnum : GEnum<GGincpinEnum, GInt16, GGincpinEnum.Enum>
    {
        public enum Enum : short
        {
            Externi = 0,
            Interni = 10
        }

        public GGincpinDto Meta;
        public GGincpinEnum() { }
        public GGincpinEnum(GInt16 value) : base(value) { }

        public static implicit operator GGincpinEnum(Enum e)
        {
            return (short)e;
        }
                         
        public static implicit operator GGincpinEnum(short s)
        {
            return FindByValue(s) ?? new GGincpinEnum(s);
        }
                                 
        public static implicit operator GGincpinEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincpinEnum(s);
        }
                                                    
        public override string ToString()
        {
            return Meta?.priz_int_txt ?? base.ValueInstance.ToString();
        }
        
        /// <summary>
        /// GetResourceText is called once per field, during static initialization, so a later
        /// change of resource text does not reach these instances.
        /// </summary>
        static public readonly GGincpinEnum Externi = new GGincpinDto { priz_int = 0, priz_int_txt = GResources.GetResourceText(21300003), k_v = 0,  k_s = " "};
        static public readonly GGincpinEnum Interni = new GGincpinDto { priz_int = 10, priz_int_txt = GResources.GetResourceText(21300004), k_v = 0,  k_s = " "};

        // metadata
        protected GGincpinEnum(GGincpinDto meta) : base(meta.priz_int) { Meta = meta; }

        public static implicit operator GGincpinEnum(GGincpinDto d) { return new GGincpinEnum(d); }
    }
}
