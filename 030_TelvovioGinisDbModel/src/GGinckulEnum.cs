/*
 * Maps the small-integer kultura codes of language cultures to instances that keep their
 * GGinckulDto row in Meta. Conversions from the nested Enum, a short or a GInt16 return the
 * instance that the inherited FindByValue finds for that number, or a new one without Meta when it
 * yields null. Each static field is built from a row through the DTO conversion, which takes the
 * value from kultura.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// This class represents the ginckul enum.
    /// </summary>
    public class GGinckulEnum : GEnum<GGinckulEnum, GInt16, GGinckulEnum.Enum>
    {
        public GGinckulDto Meta;

        public GGinckulEnum()
        {
        }

        public GGinckulEnum(GInt16 value)
            : base(value)
        {
        }

        public static implicit operator GGinckulEnum(Enum e)
        {
            // Goes through the short conversion below, so Enum.anglicka becomes 20 and looks for
            // the instance whose value is 20.
            return (GGinckulEnum)(short)e;
        }

        public static implicit operator GGinckulEnum(short s)
        {
            return FindByValue(s) ?? new GGinckulEnum(s);
        }
        
        public static implicit operator GGinckulEnum(GInt16 s)
        {
            return FindByValue(s.DbValue) ?? new GGinckulEnum(s);
        }

        protected GGinckulEnum(GGinckulDto meta)
            : base(meta.kultura)
        {
            this.Meta = meta;
        }

        public static implicit operator GGinckulEnum(GGinckulDto d)
            => new GGinckulEnum(d);
        
        /// <summary>
        /// Kultura steps by 10 from 0 to 50, matching the numbers of the nested Enum, and k_v
        /// repeats kultura in every row.
        /// </summary>
        public static readonly GGinckulEnum Ceska     = new GGinckulDto { kultura = 0,  kultura_txt = "Čeština",                        k_v = 0,  k_s = "cs_CZ.cp1250"  };
        public static readonly GGinckulEnum Slovenska = new GGinckulDto { kultura = 10, kultura_txt = "Slovenčina",                       k_v = 10, k_s = "sk_SK.cp1250"  };
        public static readonly GGinckulEnum Anglicka  = new GGinckulDto { kultura = 20, kultura_txt = "English (United Kingdom)",         k_v = 20, k_s = "en_GB.cp1252"  };
        public static readonly GGinckulEnum Ruska     = new GGinckulDto { kultura = 30, kultura_txt = "Русский",                        k_v = 30, k_s = "ru_RU.cp1251"  };
        public static readonly GGinckulEnum Serbian   = new GGinckulDto { kultura = 40, kultura_txt = "Српски",                         k_v = 40, k_s = "Cy-sr-SP.cp1251"};
        public static readonly GGinckulEnum Ukrainian = new GGinckulDto { kultura = 50, kultura_txt = "Українська",                     k_v = 50, k_s = "uk_UA.cp1251"  };

        public enum Enum : short
        {
            ceska = (0),
            slovenska = (10),
            anglicka = (20),
            ruska = (30),
            Serbian = (40),
            Ukrainian = (50),
        }
    }
}
