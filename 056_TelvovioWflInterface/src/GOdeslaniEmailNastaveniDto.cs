/*
 * Groups settings for sending an email into one DTO with three top-level strings and six nested
 * objects. The outer class tags its properties with fragment names built from one private prefix.
 * The nested classes declared after it are plain IGDto holders with no attributes.
 */
using System;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GOdeslaniEmailNastaveniDto : IGDto
    {
        /// <summary>
        /// The prefix is private, but both public fragment names are built from it by
        /// concatenation. For example, FRAGMENT_CURRENT becomes
        /// FRAGMENT_ODELANI_EMAIL_NASTAVENI_CURRENT, and being const, the strings are fixed at
        /// compile time.
        /// </summary>
        private const String FRAGMENT_PREFIX = "FRAGMENT_ODELANI_EMAIL_NASTAVENI";
        public const String FRAGMENT_CURRENT = FRAGMENT_PREFIX + "_CURRENT";
        public const String FRAGMENT_DETAILS = FRAGMENT_PREFIX + "_DETAILS";

        /// <summary>
        /// From, To and Predmet are the only properties in the CURRENT fragment.
        /// </summary>
        [GFragment(FRAGMENT_CURRENT)]
        public GString From { get; set; }
        [GFragment(FRAGMENT_CURRENT)]
        public GString To { get; set; }
        [GFragment(FRAGMENT_CURRENT)]
        public GString Predmet { get; set; }


        /// <summary>
        /// UserSettings is tagged with the bare prefix. That is a third fragment name, different
        /// from both public constants, and code outside the class cannot refer to it through a
        /// constant.
        /// </summary>
        [GFragment(FRAGMENT_PREFIX)]
        public GOdeslaniEmailNastaveniUserSettingsDto UserSettings { get; set; }
        /// <summary>
        /// The remaining five nested objects share the DETAILS fragment.
        /// </summary>
        [GFragment(FRAGMENT_DETAILS)]
        public GOdeslaniEmailNastaveniReferentSettingsDto ReferentSettings { get; set; }
        [GFragment(FRAGMENT_DETAILS)]
        public GOdeslaniEmailNastaveniDatabaseParametersDto DatabaseParameters { get; set; }
        [GFragment(FRAGMENT_DETAILS)]
        public GOdeslaniEmailNastaveniZasilkaDto Zasilka { get; set; }
        [GFragment(FRAGMENT_DETAILS)]
        public GOdeslaniEmailNastaveniDokumentDto Dokument { get; set; }
        /// <summary>
        /// Predpis is typed with GWflMailSettingsDto rather than with one of the classes declared
        /// in this file.
        /// </summary>
        [GFragment(FRAGMENT_DETAILS)]
        public GWflMailSettingsDto Predpis { get; set; }
    }

    /// <summary>
    /// The user and referent settings types each hold a single From string, named like the
    /// top-level From property.
    /// </summary>
    public class GOdeslaniEmailNastaveniUserSettingsDto : IGDto
    {
        public GString From { get; set; }
    }

    public class GOdeslaniEmailNastaveniReferentSettingsDto : IGDto
    {
        public GString From { get; set; }
    }

    /// <summary>
    /// Holds thirty-one string properties, each a GString named with the gin_gms_ prefix and none
    /// with a length or fragment attribute.
    /// </summary>
    public class GOdeslaniEmailNastaveniDatabaseParametersDto : IGDto
    {
        public GString gin_gms_adrzal { get; set; }
        public GString gin_gms_charset { get; set; }
        public GString gin_gms_crypt { get; set; }
        public GString gin_gms_dialog { get; set; }
        public GString gin_gms_dnpnet { get; set; }
        public GString gin_gms_ehlo { get; set; }
        public GString gin_gms_emlalgp { get; set; }
        public GString gin_gms_formsnd { get; set; }
        public GString gin_gms_hostrec { get; set; }
        public GString gin_gms_hostsnd { get; set; }
        public GString gin_gms_kod { get; set; }
        public GString gin_gms_mapiprf { get; set; }
        public GString gin_gms_msgmaxs { get; set; }
        public GString gin_gms_odesvp { get; set; }
        public GString gin_gms_prismtp { get; set; }
        public GString gin_gms_prtpop3 { get; set; }
        public GString gin_gms_prtsmtp { get; set; }
        public GString gin_gms_pswpop3 { get; set; }
        public GString gin_gms_pswsmtp { get; set; }
        public GString gin_gms_sign { get; set; }
        public GString gin_gms_sndaddr { get; set; }
        public GString gin_gms_snderra { get; set; }
        public GString gin_gms_snderrr { get; set; }
        public GString gin_gms_sndname { get; set; }
        public GString gin_gms_sslprot { get; set; }
        public GString gin_gms_tlsprot { get; set; }
        public GString gin_gms_typerec { get; set; }
        public GString gin_gms_typesnd { get; set; }
        public GString gin_gms_usrpop3 { get; set; }
        public GString gin_gms_usrsmtp { get; set; }
        public GString gin_gms_zaloha { get; set; }
    }

    /// <summary>
    /// The Zasilka and Dokument types each carry a single string property.
    /// </summary>
    public class GOdeslaniEmailNastaveniZasilkaDto : IGDto
    {
        public GString Email { get; set; }
    }

    public class GOdeslaniEmailNastaveniDokumentDto : IGDto
    {
        public GString Vec { get; set; }
    }
}
