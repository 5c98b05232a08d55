/*
 * Maps one row of the wflscau table, keyed by ixs_cau. Most of its text columns allow up to 254
 * characters. GRequired marks the name, id_cert, otisk, both validity timestamps and the flag
 * columns. MD_JMENO gives the name of the jmeno column as text.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflscau", DbRefresh = false, DbFromVersion = "386.02.47.")]
    public class GWflscauDto : IGDto
    {
        /// <summary>
        /// MD_JMENO must stay equal to the field name jmeno.
        /// </summary>
        public const string MD_JMENO = "jmeno";

        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_cau;

        [GRequired]
        [GLength(254)]
        public GString jmeno;

        [GLength(254)]
        public GString stat;

        [GLength(254)]
        public GString ulice;

        [GLength(254)]
        public GString obec;

        [GLength(254)]
        public GString firma;

        [GLength(254)]
        public GString utvar;

        [GLength(254)]
        public GString email;

        [GRequired]
        [GLength(254)]
        public GString id_cert;

        [GRequired]
        [GLength(254)]
        public GString otisk;

        [GLength(254)]
        public GString poznamka;

        /// <summary>
        /// dat_od and dat_do are required GDateTime values, so they hold a time of day as well as a
        /// date.
        /// </summary>
        [GRequired]
        public GDateTime dat_od;

        [GRequired]
        public GDateTime dat_do;

        [GRequired]
        public GInt16 priz_akr;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(254)]
        public GString adresa;

        [GLength(254)]
        public GString tel;

        [GLength(12)]
        public GString ixs_esu;

        [GLength(254)]
        public GString typ_cert;

        [GLength(254)]
        public GString status;

        /// <summary>
        /// ixs_cau_nad and ixs_cau_next are optional and have the same length of 12 as the key
        /// ixs_cau.
        /// </summary>
        [GLength(12)]
        public GString ixs_cau_nad;

        [GRequired]
        public GInt16 priz_eu_tsl;

        [GLength(12)]
        public GString ixs_cau_next;
    }
}
