/*
 * Wraps the two ginczmp codes, 10 and 20, as typed values backed by metadata rows. Implicit
 * conversions from Enum, short or GInt16 return a FindByValue match or a new instance whose Meta
 * is null. ToString shows typ_zmp_txt when Meta has it, and the value otherwise.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("ginczmp", DbFromVersion = "384.6.5", DbRefresh = false)]
    public class GGinczmpEnum : GEnum<GGinczmpEnum, GInt16, GGinczmpEnum.Enum>
    {
        public enum Enum : short
        {
            Radne_obsazeni = 10,
            Zastup = 20
        }

        public GGinczmpDto Meta;
        public GGinczmpEnum() { }
        public GGinczmpEnum(GInt16 value) : base(value) { }

        public static implicit operator GGinczmpEnum(Enum e)
        {
            return (short)e;
        }
                         
        public static implicit operator GGinczmpEnum(short s)
        {
            // A code such as 15, with no match, yields a bare instance that prints as its number.
            return FindByValue(s) ?? new GGinczmpEnum(s);
        }
                                 
        public static implicit operator GGinczmpEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGinczmpEnum(s);
        }
                                                    
        public override string ToString()
        {
            return Meta?.typ_zmp_txt ?? base.ValueInstance.ToString();
        }
        
        /// <summary>
        /// Both rows keep k_v 0 and a single-space k_s, so k_v here does not equal typ_zmp.
        /// </summary>
        static public readonly GGinczmpEnum Radne_obsazeni = new GGinczmpDto { typ_zmp = 10, typ_zmp_txt = "Řádné obsazení", k_v = 0,  k_s = " "};
        static public readonly GGinczmpEnum Zastup = new GGinczmpDto { typ_zmp = 20, typ_zmp_txt = "Zástup", k_v = 0,  k_s = " "};

        // metadata
        protected GGinczmpEnum(GGinczmpDto meta) : base(meta.typ_zmp) { Meta = meta; }

        public static implicit operator GGinczmpEnum(GGinczmpDto d) { return new GGinczmpEnum(d); }
    }
}
