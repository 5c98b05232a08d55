/*
 * Gives the four gincclb priority codes (0, 10, 20, 30) typed instances with metadata. Implicit
 * conversions accept Enum, short or GInt16. They reuse what FindByValue returns, or else wrap the
 * raw number with Meta left null. ToString shows priorita_clb_txt when Meta exists, so unknown
 * codes print as plain numbers.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("gincclb", DbFromVersion = "386.3.9", DbRefresh = false)]
    public class GGincclbEnum : GEnum<GGincclbEnum, GInt16, GGincclbEnum.Enum>
    {
        public enum Enum : short
        {
            neurceno = 0,
            informativni = 10,
            dulezite = 20,
            pripnuto = 30
        }

        public GGincclbDto Meta;
        public GGincclbEnum() { }
        public GGincclbEnum(GInt16 value) : base(value) { }

        public static implicit operator GGincclbEnum(Enum e)
        {
            return (short)e;
        }
                         
        public static implicit operator GGincclbEnum(short s)
        {
            // Example: (short)25 matches none of the listed codes. If FindByValue returns null, a
            // bare instance for 25 is created, and it prints as its value.
            return FindByValue(s) ?? new GGincclbEnum(s);
        }
                                 
        public static implicit operator GGincclbEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGincclbEnum(s);
        }
                                                    
        public override string ToString()
        {
            return Meta?.priorita_clb_txt ?? base.ValueInstance.ToString();
        }
        
        static public readonly GGincclbEnum Neurceno = new GGincclbDto { priorita_clb = 0, priorita_clb_txt = "Neurčeno", k_v = 0,  k_s = "", k_xml = "neurceno" };
        /// <summary>
        /// Here k_xml does not repeat the member name: 10, 20 and 30 use "nizka", "stredni" and
        /// "vysoka". Code matching on k_xml must use these strings.
        /// </summary>
        static public readonly GGincclbEnum Informativni = new GGincclbDto { priorita_clb = 10, priorita_clb_txt = "Informativní", k_v = 10,  k_s = "", k_xml = "nizka" };
        static public readonly GGincclbEnum Dulezite = new GGincclbDto { priorita_clb = 20, priorita_clb_txt = "Důležité", k_v = 20,  k_s = "", k_xml = "stredni" };
        static public readonly GGincclbEnum Pripnuto = new GGincclbDto { priorita_clb = 30, priorita_clb_txt = "Připnuto", k_v = 30,  k_s = "", k_xml = "vysoka" };

        // metadata
        protected GGincclbEnum(GGincclbDto meta) : base(meta.priorita_clb) { Meta = meta; }

        public static implicit operator GGincclbEnum(GGincclbDto d) { return new GGincclbEnum(d); }
    }
}
