using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{

    /// <summary>
    /// 'Číselník druhů dokumentace' 
    /// Produkcni od  524.0.0
    /// </summary>
    [Telvovio.General.GTable("mzacddn", DbRefresh = false, DbFromVersion = "524.2.71")] 
    public class GMzacddnEnum : Telvovio.General.GEnum<GMzacddnEnum, Telvovio.General.GInt16, GMzacddnEnum.Enum>
    {

        /// <summary>
        /// 'Číselník druhů dokumentace' 
        /// Produkcni od  524.0.0
        /// </summary>
        public enum Enum : short
        {
            /// <summary>
            /// Zero is the only named documentation kind, so every other code depends on the
            /// fallback conversions.
            /// </summary>
            Undetermined = 0,
        }

        /// <summary>
        /// 'Neurčeno' 
        /// </summary>
        public static readonly GMzacddnEnum Undetermined = new GMzacddnDto
            {
	            druh_dn = 0, // 'Číselník druhů dokumentace'
	            druh_dn_txt = "Neurčeno                                          ", // 'Číselník zobrazení popisu druhu dokumentace v endpointu pro celoživotní výuku'
	            k_xml = " ", // text XML, do ktereho se zaznam transformuje
	            };

        /// <summary>
        /// 'Číselník druhů dokumentace' 
        /// Produkcni od  524.0.0
        /// </summary>
        public GMzacddnEnum()
        {
        }

        /// <summary>
        /// 'Číselník druhů dokumentace' 
        /// Produkcni od 524.0.0
        /// </summary>
        public GMzacddnEnum(Telvovio.General.GInt16 value)
            : base(value)
        {
        }

        /// <summary>
        /// 'Číselník druhů dokumentace' 
        /// Produkcni od  524.0.0
        /// </summary>
        public static implicit operator GMzacddnEnum(GMzacddnEnum.Enum e) { return (GMzacddnEnum)(Int16)e; }

        /// <summary>
        /// 'Číselník druhů dokumentace' 
        /// Produkcni od  524.0.0
        /// </summary>
        public static implicit operator GMzacddnEnum(Int16 s)
        {
            // Only code 0 finds the static entry; any other documentation kind yields an instance
            // with a null Meta.
            return FindByValue(s) ?? new GMzacddnEnum(s);
        }

        /// <summary>
        /// 'Číselník druhů dokumentace' 
        /// Produkcni od  524.0.0
        /// </summary>
        public static implicit operator GMzacddnEnum(Telvovio.General.GInt16 s)
        {
            // Matching uses the database value, so a stored 0 resolves to the shared undetermined
            // instance.
            GMzacddnEnum res = FindByValue(s.DbValue);
            if (res == null)
            {
                // Unlisted codes are wrapped rather than refused, which is the usual path because
                // only 0 is predefined.
                res = new GMzacddnEnum(s);
            }

            // Every code other than 0 reaches this point without metadata.
            return res;
        }

        /// <summary>
        /// 'Číselník druhů dokumentace' 
        /// Produkcni od  524.0.0
        /// </summary>
        public override string ToString()
        {
            // The undetermined entry prints its text padded with spaces to 50 characters; other
            // codes print as their number.
            return this.Meta?.druh_dn_txt ?? this.ValueInstance.ToString();
        }

        /// <summary>
        /// 'Číselník druhů dokumentace' 
        /// Produkcni od  524.0.0
        /// </summary>
        public GMzacddnDto Meta;

        /// <summary>
        /// 'Číselník druhů dokumentace' 
        /// Produkcni od  524.0.0
        /// </summary>
        protected GMzacddnEnum(GMzacddnDto meta)
            : base(meta.druh_dn)
        {
            // Meta is set only from a record, so only the predefined entry carries texts.
            this.Meta = meta;
        }

        /// <summary>
        /// 'Číselník druhů dokumentace' 
        /// Produkcni od  524.0.0
        /// </summary>
        public static implicit operator GMzacddnEnum(GMzacddnDto d) { return new GMzacddnEnum(d); }
    }
} // namespace
