using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{

    /// <summary>
    /// Typ smlouvy Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzactys", DbRefresh = false, DbFromVersion = "390.2.45")] 
    public class GMzactysEnum : Telvovio.General.GEnum<GMzactysEnum, Telvovio.General.GInt16, GMzactysEnum.Enum>
    {

        /// <summary>
        /// Typ smlouvy Produkcni od  390.0.0
        /// </summary>
        public enum Enum : short
        {
            /// <summary>
            /// 'Dohoda s jedním' / 'Uzavření rámcové dohody s jedním dodavatelem (zákon č. 134 2016 Sb.)' / 'Dohoda s jedním'
            /// </summary>
            Dohodasjednim = 101,
            /// <summary>
            /// 'Dohoda s více' / 'Uzavření rámcové dohody s více dodavateli (zákon č. 134 2016 Sb.)' / 'Dohoda s více'
            /// </summary>
            Dohodasvice = 102,
            /// <summary>
            /// 'Jednorázová' / 'Uzavření smlouvy' / 'Jednorázová'
            /// </summary>
            Jednorazova = 103,
            /// <summary>
            /// 'Koncese' / 'Uzavření koncesní smlouvy' / 'Koncese'
            /// </summary>
            Koncese = 104,
            /// <summary>
            /// 'Rámcová s jedním' / 'Rámcová smlouva s jedním dodavatelem (zákon č. 137 2006 Sb.)' / 'Rámcová s jedním'
            /// </summary>
            Ramcovasjednim = 105,
            /// <summary>
            /// 'Rámcová s více' / 'Rámcová smlouva s více dodavateli (zákon č. 137 2006 Sb.)' / 'Rámcová s více'
            /// </summary>
            Ramcovasvice = 106,
        }

        /// <summary>
        /// 'Dohoda s jedním' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzactysEnum Dohodasjednim = new GMzactysDto
            {
	            typ_sml = 101, // 'Dohoda s jedním' / 'Uzavření rámcové dohody s jedním dodavatelem (zákon č. 134 2016 Sb.)' / 'Dohoda s jedním'
	            typ_sml_txt = "Dohoda s jedním", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "Uzavření rámcové dohody s jedním dodavatelem (zákon č. 134 2016 Sb.)", // Produkcni od  390.0.0
	            k_xml = "Dohoda s jedním", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// 'Dohoda s více' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzactysEnum Dohodasvice = new GMzactysDto
            {
	            typ_sml = 102, // 'Dohoda s více' / 'Uzavření rámcové dohody s více dodavateli (zákon č. 134 2016 Sb.)' / 'Dohoda s více'
	            typ_sml_txt = "Dohoda s více", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "Uzavření rámcové dohody s více dodavateli (zákon č. 134 2016 Sb.)", // Produkcni od  390.0.0
	            k_xml = "Dohoda s více", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// 'Jednorázová' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzactysEnum Jednorazova = new GMzactysDto
            {
	            typ_sml = 103, // 'Jednorázová' / 'Uzavření smlouvy' / 'Jednorázová'
	            typ_sml_txt = "Jednorázová", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "Uzavření smlouvy", // Produkcni od  390.0.0
	            k_xml = "Jednorázová", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// 'Koncese' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzactysEnum Koncese = new GMzactysDto
            {
	            typ_sml = 104, // 'Koncese' / 'Uzavření koncesní smlouvy' / 'Koncese'
	            typ_sml_txt = "Koncese", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "Uzavření koncesní smlouvy", // Produkcni od  390.0.0
	            k_xml = "Koncese", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// 'Rámcová s jedním' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzactysEnum Ramcovasjednim = new GMzactysDto
            {
	            typ_sml = 105, // 'Rámcová s jedním' / 'Rámcová smlouva s jedním dodavatelem (zákon č. 137 2006 Sb.)' / 'Rámcová s jedním'
	            typ_sml_txt = "Rámcová s jedním", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "Rámcová smlouva s jedním dodavatelem (zákon č. 137 2006 Sb.)", // Produkcni od  390.0.0
	            k_xml = "Rámcová s jedním", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// 'Rámcová s více' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzactysEnum Ramcovasvice = new GMzactysDto
            {
	            typ_sml = 106, // 'Rámcová s více' / 'Rámcová smlouva s více dodavateli (zákon č. 137 2006 Sb.)' / 'Rámcová s více'
	            typ_sml_txt = "Rámcová s více", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "Rámcová smlouva s více dodavateli (zákon č. 137 2006 Sb.)", // Produkcni od  390.0.0
	            k_xml = "Rámcová s více", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// Typ smlouvy Produkcni od  390.2.45
        /// </summary>
        public GMzactysEnum()
        {
        }

        /// <summary>
        /// Typ smlouvy 
        /// Produkcni od 390.2.45
        /// </summary>
        public GMzactysEnum(Telvovio.General.GInt16 value)
            : base(value)
        {
        }

        /// <summary>
        /// Typ smlouvy Produkcni od  390.2.45
        /// </summary>
        public static implicit operator GMzactysEnum(GMzactysEnum.Enum e) { return (GMzactysEnum)(Int16)e; }

        /// <summary>
        /// Typ smlouvy Produkcni od  390.2.45
        /// </summary>
        public static implicit operator GMzactysEnum(Int16 s)
        {
            // A known contract type code returns the shared static instance; any other code
            // becomes a new instance with no metadata instead of failing.
            return FindByValue(s) ?? new GMzactysEnum(s);
        }

        /// <summary>
        /// Typ smlouvy Produkcni od  390.2.45
        /// </summary>
        public static implicit operator GMzactysEnum(Telvovio.General.GInt16 s)
        {
            // Matching uses the database value of the GInt16, so both conversion paths resolve
            // codes 101 to 106 to the same static entries.
            GMzactysEnum res = FindByValue(s.DbValue);
            if (res == null)
            {
                // Unknown codes are kept rather than rejected, so a stored value outside the six
                // listed types survives a round trip but has a null Meta.
                res = new GMzactysEnum(s);
            }

            return res;
        }

        /// <summary>
        /// Typ smlouvy Produkcni od  390.2.45
        /// </summary>
        public override string ToString()
        {
            // Listed types print their short label, for example 104 gives "Koncese"; the long
            // legal description in popis is never used here, and unlisted codes print as a number.
            return this.Meta?.typ_sml_txt ?? this.ValueInstance.ToString();
        }

        /// <summary>
        /// Typ smlouvy 
        /// Produkcni od 390.2.45
        /// </summary>
        public GMzactysDto Meta;

        /// <summary>
        /// Typ smlouvy Produkcni od  390.2.45
        /// </summary>
        protected GMzactysEnum(GMzactysDto meta)
            : base(meta.typ_sml)
        {
            // Meta is set only through this record constructor, which is what ties each static
            // entry to its texts; instances made from a bare code keep Meta null.
            this.Meta = meta;
        }

        /// <summary>
        /// Typ smlouvy Produkcni od  390.2.45
        /// </summary>
        public static implicit operator GMzactysEnum(GMzactysDto d) { return new GMzactysEnum(d); }
    }
} // namespace
