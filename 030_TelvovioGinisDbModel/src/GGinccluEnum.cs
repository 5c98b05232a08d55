/*
 * Wraps the six gincclu codes, spaced by 10 from 0 to 50, as typed values. Each static instance
 * carries a metadata row whose k_v equals its code. Conversions from Enum, short or GInt16 reuse
 * the FindByValue result, or else create a bare instance without Meta. ToString prints
 * zmena_clb_txt from Meta, or the number when Meta or that text is null.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("gincclu", DbFromVersion = "384.7.16", DbRefresh = false)]
    public class GGinccluEnum : GEnum<GGinccluEnum, GInt16, GGinccluEnum.Enum>
    {
        public enum Enum : short
        {
            zobrazeno = 0,
            zobrazeno_zruseni = 10,
            potvrzeno = 20,
            potvrzeni_zruseni = 30,
            hodnoceni = 40,
            hlasovani = 50
        }

        public GGinccluDto Meta;
        public GGinccluEnum() { }
        public GGinccluEnum(GInt16 value) : base(value) { }

        public static implicit operator GGinccluEnum(Enum e)
        {
            return (short)e;
        }
                         
        public static implicit operator GGinccluEnum(short s)
        {
            // Example: (short)60 is past the listed codes. Unless FindByValue returns an instance,
            // the result wraps 60 with a null Meta and prints "60"-style value text.
            return FindByValue(s) ?? new GGinccluEnum(s);
        }
                                 
        public static implicit operator GGinccluEnum(GInt16 s)
        {
            // Looks up by s.DbValue, but a miss wraps the GInt16 itself rather than a new short.
            return FindByValue(s.DbValue) ?? new GGinccluEnum(s);
        }
                                                    
        public override string ToString()
        {
            return Meta?.zmena_clb_txt ?? base.ValueInstance.ToString();
        }
        
        static public readonly GGinccluEnum Zobrazeno = new GGinccluDto { zmena_clb = 0, zmena_clb_txt = "Zobrazeno", k_v = 0,  k_s = "", k_xml = "zobrazeno" };
        /// <summary>
        /// Captions and k_xml strings differ in form. The caption uses " - " and accented letters,
        /// while k_xml is hyphenated ASCII, so neither can be derived from the other.
        /// </summary>
        static public readonly GGinccluEnum Zobrazeno_zruseni = new GGinccluDto { zmena_clb = 10, zmena_clb_txt = "Zobrazeno - zrušení", k_v = 10,  k_s = "", k_xml = "zobrazeno-zruseni" };
        static public readonly GGinccluEnum Potvrzeno = new GGinccluDto { zmena_clb = 20, zmena_clb_txt = "Potvrzeno", k_v = 20,  k_s = "", k_xml = "potvrzeno" };
        static public readonly GGinccluEnum Potvrzeni_zruseni = new GGinccluDto { zmena_clb = 30, zmena_clb_txt = "Potvrzeno - zrušení", k_v = 30,  k_s = "", k_xml = "potvrzeni-zruseni" };
        static public readonly GGinccluEnum Hodnoceni = new GGinccluDto { zmena_clb = 40, zmena_clb_txt = "Hodnocení", k_v = 40,  k_s = "", k_xml = "hodnoceni" };
        static public readonly GGinccluEnum Hlasovani = new GGinccluDto { zmena_clb = 50, zmena_clb_txt = "Hlasování", k_v = 50,  k_s = "", k_xml = "hlasovani" };

        // metadata
        protected GGinccluEnum(GGinccluDto meta) : base(meta.zmena_clb) { Meta = meta; }

        /// <summary>
        /// Each static field converts its DTO through here, so Meta is set only on instances built
        /// from a DTO.
        /// </summary>
        public static implicit operator GGinccluEnum(GGinccluDto d) { return new GGinccluEnum(d); }
    }
}
