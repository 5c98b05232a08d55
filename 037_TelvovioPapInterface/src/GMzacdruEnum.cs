using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{

    /// <summary>
    /// Druh veřejné zakázky Produkcni od  390.0.0
    /// </summary>
    [Telvovio.General.GTable("mzacdru", DbRefresh = false, DbFromVersion = "390.2.45")] 
    public class GMzacdruEnum : Telvovio.General.GEnum<GMzacdruEnum, Telvovio.General.GInt16, GMzacdruEnum.Enum>
    {

        /// <summary>
        /// Druh veřejné zakázky Produkcni od  390.0.0
        /// </summary>
        public enum Enum : short
        {
            /// <summary>
            /// 'Dodávky' / 'Dodávky (zákon č. 137 2006 Sb.). Veřejná zakázka na dodávky (zákon č. 134 2016 Sb.)' / 'Dodávky'
            /// </summary>
            Dodavky = 101,
            /// <summary>
            /// 'Služby' / 'Služby (zákon č. 137 2006 Sb.). Veřejná zakázka na služby (zákon č. 134 2016 Sb.)' / 'Služby'
            /// </summary>
            Sluzby = 102,
            /// <summary>
            /// 'Stavební práce' / 'Stavební práce (zákon č. 137 2006 Sb.). Veřejná zakázka na stavební práce (zákon č. 134 2016 Sb.)' / 'Stavební práce'
            /// </summary>
            Stavebniprace = 103,
            /// <summary>
            /// 'Koncese na služby' / '' / 'Koncese na služby'
            /// </summary>
            Koncesenasluzby = 104,
            /// <summary>
            /// 'Koncese na stavební práce' / '' / 'Koncese na stavební práce'
            /// </summary>
            Koncesenastavebniprace = 105,
        }

        /// <summary>
        /// 'Dodávky' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzacdruEnum Dodavky = new GMzacdruDto
            {
	            druh_zak = 101, // 'Dodávky' / 'Dodávky (zákon č. 137 2006 Sb.). Veřejná zakázka na dodávky (zákon č. 134 2016 Sb.)' / 'Dodávky'
	            druh_zak_txt = "Dodávky", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "Dodávky (zákon č. 137 2006 Sb.). Veřejná zakázka na dodávky (zákon č. 134 2016 Sb.)", // Produkcni od  390.0.0
	            k_xml = "Dodávky", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// 'Služby' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzacdruEnum Sluzby = new GMzacdruDto
            {
	            druh_zak = 102, // 'Služby' / 'Služby (zákon č. 137 2006 Sb.). Veřejná zakázka na služby (zákon č. 134 2016 Sb.)' / 'Služby'
	            druh_zak_txt = "Služby", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "Služby (zákon č. 137 2006 Sb.). Veřejná zakázka na služby (zákon č. 134 2016 Sb.)", // Produkcni od  390.0.0
	            k_xml = "Služby", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// 'Stavební práce' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzacdruEnum Stavebniprace = new GMzacdruDto
            {
	            druh_zak = 103, // 'Stavební práce' / 'Stavební práce (zákon č. 137 2006 Sb.). Veřejná zakázka na stavební práce (zákon č. 134 2016 Sb.)' / 'Stavební práce'
	            druh_zak_txt = "Stavební práce", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "Stavební práce (zákon č. 137 2006 Sb.). Veřejná zakázka na stavební práce (zákon č. 134 2016 Sb.)", // Produkcni od  390.0.0
	            k_xml = "Stavební práce", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// 'Koncese na služby' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzacdruEnum Koncesenasluzby = new GMzacdruDto
            {
	            druh_zak = 104, // 'Koncese na služby' / '' / 'Koncese na služby'
	            druh_zak_txt = "Koncese na služby", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "", // Produkcni od  390.0.0
	            k_xml = "Koncese na služby", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// 'Koncese na stavební práce' Produkcni od  390.0.0
        /// </summary>
        public static readonly GMzacdruEnum Koncesenastavebniprace = new GMzacdruDto
            {
	            druh_zak = 105, // 'Koncese na stavební práce' / '' / 'Koncese na stavební práce'
	            druh_zak_txt = "Koncese na stavební práce", // Produkcni od  390.0.0
	            syst_ez = 1, // Systemovy nacitaci zaznam
	            popis = "", // Produkcni od  390.0.0
	            k_xml = "Koncese na stavební práce", // Produkcni od  390.0.0
	            };

        /// <summary>
        /// Druh veřejné zakázky Produkcni od  390.2.45
        /// </summary>
        public GMzacdruEnum()
        {
        }

        /// <summary>
        /// Druh veřejné zakázky 
        /// Produkcni od 390.2.45
        /// </summary>
        public GMzacdruEnum(Telvovio.General.GInt16 value)
            : base(value)
        {
        }

        /// <summary>
        /// Druh veřejné zakázky Produkcni od  390.2.45
        /// </summary>
        public static implicit operator GMzacdruEnum(GMzacdruEnum.Enum e) { return (GMzacdruEnum)(Int16)e; }

        /// <summary>
        /// Druh veřejné zakázky Produkcni od  390.2.45
        /// </summary>
        public static implicit operator GMzacdruEnum(Int16 s)
        {
            // A known kind of contract returns the shared static instance; an unknown code still
            // yields an instance, but one without metadata.
            return FindByValue(s) ?? new GMzacdruEnum(s);
        }

        /// <summary>
        /// Druh veřejné zakázky Produkcni od  390.2.45
        /// </summary>
        public static implicit operator GMzacdruEnum(Telvovio.General.GInt16 s)
        {
            // The lookup goes by the stored database value, so codes 101 to 105 arriving as GInt16
            // resolve to the same static entries as plain shorts.
            GMzacdruEnum res = FindByValue(s.DbValue);
            if (res == null)
            {
                // An unlisted code is wrapped, not refused, so code reading Meta must handle null
                // for values outside the five kinds.
                res = new GMzacdruEnum(s);
            }

            return res;
        }

        /// <summary>
        /// Druh veřejné zakázky Produkcni od  390.2.45
        /// </summary>
        public override string ToString()
        {
            // Listed kinds print their short text, for example 103 gives "Stavební práce"; the two
            // concession entries have an empty popis, which this output never reads anyway.
            return this.Meta?.druh_zak_txt ?? this.ValueInstance.ToString();
        }

        /// <summary>
        /// Druh veřejné zakázky 
        /// Produkcni od 390.2.45
        /// </summary>
        public GMzacdruDto Meta;

        /// <summary>
        /// Druh veřejné zakázky Produkcni od  390.2.45
        /// </summary>
        protected GMzacdruEnum(GMzacdruDto meta)
            : base(meta.druh_zak)
        {
            // Only instances created from a record receive Meta, so the static entries carry texts
            // while instances built from a bare code do not.
            this.Meta = meta;
        }

        /// <summary>
        /// Druh veřejné zakázky Produkcni od  390.2.45
        /// </summary>
        public static implicit operator GMzacdruEnum(GMzacdruDto d) { return new GMzacdruEnum(d); }
    }
} // namespace
