using System;

namespace Telvovio.Pap.Interface
{

    /// <summary>
    /// Platnost 390.2.45. Typ XML elementu 'typRamce'
    /// </summary>
    [Telvovio.General.GTable("mzactra", DbRefresh = false, DbFromVersion = "390.2.45")] 
    public class GMzactraEnum : Telvovio.General.GEnum<GMzactraEnum, Telvovio.General.GInt16, GMzactraEnum.Enum>
    {

        /// <summary>
        /// Platnost 390.2.45.
        /// </summary>
        public enum Enum : short
        {
            /// <summary>
            /// 'Bez obnovení soutěže mezi účastníky' / 'Rámcová dohoda bez otevření druhé části soutěže mezi účastníky rámce' / 'Bez obnovení soutěže mezi účastníky'
            /// </summary>
            Bezobnovenisoutezemeziucastniky = 101,
            /// <summary>
            /// 'S obnovením soutěže mezi účastníky' / 'Rámcová dohoda s otevřením druhé části soutěže mezi účastníky rámce' / 'S obnovením soutěže mezi účastníky'
            /// </summary>
            Sobnovenimsoutezemeziucastniky = 102,
            /// <summary>
            /// 'Kombinace postupů' / 'Kombinace postupů' / 'Kombinace postupů'
            /// </summary>
            Kombinacepostupu = 103,
        }

        /// <summary>
        /// 'Bez obnovení soutěže mezi účastníky' 
        /// </summary>
        public static readonly GMzactraEnum Bezobnovenisoutezemeziucastniky = new GMzactraDto
            {
	            typ_ram_sml = 101, // 'Bez obnovení soutěže mezi účastníky' / 'Rámcová dohoda bez otevření druhé části soutěže mezi účastníky rámce' / 'Bez obnovení soutěže mezi účastníky'
	            typ_ram_sml_txt = "Bez obnovení soutěže mezi účastníky",
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "", 
	            k_xml = "Bez obnovení soutěže mezi účastníky", 
	            };

        /// <summary>
        /// 'S obnovením soutěže mezi účastníky' 
        /// </summary>
        public static readonly GMzactraEnum Sobnovenimsoutezemeziucastniky = new GMzactraDto
            {
	            typ_ram_sml = 102, // 'S obnovením soutěže mezi účastníky' / 'Rámcová dohoda s otevřením druhé části soutěže mezi účastníky rámce' / 'S obnovením soutěže mezi účastníky'
	            typ_ram_sml_txt = "S obnovením soutěže mezi účastníky",
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "", 
	            k_xml = "S obnovením soutěže mezi účastníky", 
	            };

        /// <summary>
        /// 'Kombinace postupů' 
        /// </summary>
        public static readonly GMzactraEnum Kombinacepostupu = new GMzactraDto
            {
	            typ_ram_sml = 103, // 'Kombinace postupů' / 'Kombinace postupů' / 'Kombinace postupů'
	            typ_ram_sml_txt = "Kombinace postupů",
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "", 
	            k_xml = "Kombinace postupů", 
	            };

        /// <summary>
        /// Platnost 390.2.45.
        /// </summary>
        public GMzactraEnum()
        {
        }

        /// <summary>
        /// Platnost 390.2.45.
        /// </summary>
        public GMzactraEnum(Telvovio.General.GInt16 value)
            : base(value)
        {
        }

        /// <summary>
        /// Platnost 390.2.45.
        /// </summary>
        public static implicit operator GMzactraEnum(GMzactraEnum.Enum e) { return (GMzactraEnum)(Int16)e; }

        /// <summary>
        /// Platnost 390.2.45.
        /// </summary>
        public static implicit operator GMzactraEnum(Int16 s)
        {
            // A known code returns the shared static instance with its metadata; an unknown code
            // still converts, as a bare instance whose Meta is null, so no value from the database
            // is ever rejected here.
            return FindByValue(s) ?? new GMzactraEnum(s);
        }

        /// <summary>
        /// Platnost 390.2.45.
        /// </summary>
        public static implicit operator GMzactraEnum(Telvovio.General.GInt16 s)
        {
            // The lookup goes by the raw database value, so a GInt16 carrying a code from 101 to
            // 103 maps onto the same static instance as the plain Int16 path.
            GMzactraEnum res = FindByValue(s.DbValue);
            if (res == null)
            {
                // Unlisted codes are wrapped rather than thrown, so callers must expect a null
                // Meta and cannot assume membership in the three framework kinds.
                res = new GMzactraEnum(s);
            }

            return res;
        }

        /// <summary>
        /// Platnost 390.2.45.
        /// </summary>
        public override string ToString()
        {
            // Listed codes print their short text, for example 102 gives "S obnovením soutěže mezi
            // účastníky"; unlisted codes fall back to the numeric value.
            return this.Meta?.typ_ram_sml_txt ?? this.ValueInstance.ToString();
        }

        /// <summary>
        /// Platnost 390.2.45.
        /// </summary>
        public GMzactraDto Meta;

        /// <summary>
        /// Platnost 390.2.45.
        /// </summary>
        protected GMzactraEnum(GMzactraDto meta)
            : base(meta.typ_ram_sml)
        {
            // Only instances built from a record carry Meta; this is how the static entries get
            // their texts while code-only instances stay without them.
            this.Meta = meta;
        }

        /// <summary>
        /// Platnost 390.2.45.
        /// </summary>
        public static implicit operator GMzactraEnum(GMzactraDto d) { return new GMzactraEnum(d); }
    }
} // namespace
