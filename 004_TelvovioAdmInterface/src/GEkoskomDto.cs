/*
 * Fields of table ekoskom keyed by ixs_fun and ico; dat_od and dat_do are GDate, while dat_zmena
 * is GDateTime.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "524.01.17.", Name = "ekoskom")]
    public class GEkoskomDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_fun;

        [GLength(4)]
        public GString num_komp;

        [GRequired]
        public GInt16 aktivita;

        public GDate dat_od;

        public GDate dat_do;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Although it is declared after non-key fields, ico still carries GKey with Order = 1,
        /// which makes it the second of the two key fields.
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        [GLength(10)]
        public GString ico;

        [GLength(6)]
        public GString cis_real;
    
        [GRequired]
        public GInt16 priz_kom;

        [GRequired]
        public GInt16 priz_zad;
    }
}
