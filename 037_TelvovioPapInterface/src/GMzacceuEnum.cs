using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{

    /// <summary>
    /// 'Číselník oboru služby' 
    /// Produkcni od  524.2.53
    /// </summary>
    [Telvovio.General.GTable("mzacceu", DbRefresh = false, DbFromVersion = "524.2.54")] 
    public class GMzacceuEnum : Telvovio.General.GEnum<GMzacceuEnum, Telvovio.General.GInt16, GMzacceuEnum.Enum>
    {

        /// <summary>
        /// 'Číselník oboru služby' 
        /// Produkcni od  524.2.53
        /// </summary>
        public enum Enum : short
        {
            /// <summary>
            /// Zero is the only named member, so every real service-field code arrives as an
            /// unnamed value and is handled by the fallback conversions below.
            /// </summary>
            Undetermined = 0,
        }

        /// <summary>
        /// 'Neurčeno' 
        /// </summary>
        public static readonly GMzacceuEnum Undetermined = new GMzacceuDto
            {
	            cis_ceu = 0, // 'Číselník oboru služby'
	            cis_ceu_txt = "Neurčeno                                          ", // 'Číselník zobrazení popisu oboru služby v endpointu pro celoživotní výuku' / 'Nutno mirrorovat v atributu K_MZACCEU_nel'
	            k_v = 0, // kod verze zaznamu
	            k_s = "               ", // kod sestavy
	            k_xml = " ", // text XML, do ktereho se zaznam transformuje
	            };

        /// <summary>
        /// 'Číselník oboru služby' 
        /// Produkcni od  524.2.53
        /// </summary>
        public GMzacceuEnum()
        {
        }

        /// <summary>
        /// 'Číselník oboru služby' 
        /// Produkcni od 524.2.53
        /// </summary>
        public GMzacceuEnum(Telvovio.General.GInt16 value)
            : base(value)
        {
        }

        /// <summary>
        /// 'Číselník oboru služby' 
        /// Produkcni od  524.2.53
        /// </summary>
        public static implicit operator GMzacceuEnum(GMzacceuEnum.Enum e) { return (GMzacceuEnum)(Int16)e; }

        /// <summary>
        /// 'Číselník oboru služby' 
        /// Produkcni od  524.2.53
        /// </summary>
        public static implicit operator GMzacceuEnum(Int16 s)
        {
            // Only code 0 finds the static entry; every other service-field code becomes a new
            // instance whose Meta is null.
            return FindByValue(s) ?? new GMzacceuEnum(s);
        }

        /// <summary>
        /// 'Číselník oboru služby' 
        /// Produkcni od  524.2.53
        /// </summary>
        public static implicit operator GMzacceuEnum(Telvovio.General.GInt16 s)
        {
            // Codes are matched by database value, so a stored 0 resolves to the shared
            // undetermined entry.
            GMzacceuEnum res = FindByValue(s.DbValue);
            if (res == null)
            {
                // Unlisted codes are wrapped instead of rejected, which is the normal case for
                // this list, since only 0 is predefined.
                res = new GMzacceuEnum(s);
            }

            // Any code other than 0 reaches this point with a null Meta.
            return res;
        }

        /// <summary>
        /// 'Číselník oboru služby' 
        /// Produkcni od  524.2.53
        /// </summary>
        public override string ToString()
        {
            // The undetermined entry prints its text padded with spaces to 50 characters, matching
            // the column width; any other code prints as its number.
            return this.Meta?.cis_ceu_txt ?? this.ValueInstance.ToString();
        }

        /// <summary>
        /// 'Číselník oboru služby' 
        /// Produkcni od  524.2.53
        /// </summary>
        public GMzacceuDto Meta;

        /// <summary>
        /// 'Číselník oboru služby' 
        /// Produkcni od  524.2.53
        /// </summary>
        protected GMzacceuEnum(GMzacceuDto meta)
            : base(meta.cis_ceu)
        {
            // Meta comes only from a record, so only the undetermined entry carries texts here.
            this.Meta = meta;
        }

        /// <summary>
        /// 'Číselník oboru služby' 
        /// Produkcni od  524.2.53
        /// </summary>
        public static implicit operator GMzacceuEnum(GMzacceuDto d) { return new GMzacceuEnum(d); }
    }
} // namespace
