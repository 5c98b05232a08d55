/*
 * Describes one row of table ekocmen as public fields of GInt16, GString, GDecimal, GDateTime and
 * GGincaktEnum types. mena is marked as the key, and GLength gives the maximum text length of each
 * string column.
 */
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.Ginis.DbModel
{
    [GTable("ekocmen", DbFromVersion = "390.0.0", DbRefresh = false)]
    public class GEkocmenDto : IGDto
    {
        [GKey] public GInt16 mena;
        [GLength(50)] public GString mena_txt;
        [GLength(16)] public GString mena_zkr;
        public GInt16 LedgerCode;
        [GLength(15)] public GString SymbolCode;
        [GLength(2)] public GString mena_sis_aa;
        /// <summary>
        /// mena_sis_aaa and mena_iso4217_aaa are limited to 3 characters, and mena_sis_aa to 2.
        /// </summary>
        [GLength(3)] public GString mena_sis_aaa;
        public GInt16 mena_sis_nnn;

        public GGincaktEnum aktivita;

        /// <summary>
        /// datum zmeny ciselnikoveho zaznamu
        /// </summary>
        public GDateTime ChangeDate;

        /// <summary>
        /// kod programu/zpusob zmeny v cis. zaznamu
        /// </summary>
        [GLength(12)] public GString zmenu_prov;
        public GDecimal ComparisonRate;
        public GInt16 priz_ehp;
        [GLength(3)] public GString mena_iso4217_aaa;
        public GInt16 mena_iso4217_nnn;
        [GLength(254)] public GString zeme;
    }
}
