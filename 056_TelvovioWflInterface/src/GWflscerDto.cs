/*
 * Field-per-column DTO for the wflscer table, with ixs_cer as the key, attribute-marked required
 * fields and declared string lengths. The class is marked Obsolete with a message that points to a
 * DTO in Gin.Interface, so any code that uses it gets a compiler warning.
 */
using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{
    [Obsolete("pouzijte DTO z Gin.Interface")]
    [GTable("wflscer", DbRefresh = false, DbFromVersion = "384.04.12.")]
    public class GWflscerDto : IGDto
    {
        /// <summary>
        /// This is the only GKey field. It is required and limited to 12 characters, the same
        /// declared length as ixs_cau and ixs_cer_next.
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12, 0)]
        public GString ixs_cer;

        [GRequired]
        [GLength(254, 0)]
        public GString jmeno;

        [GLength(254, 0)]
        public GString stat;

        [GLength(254, 0)]
        public GString ulice;

        [GLength(254, 0)]
        public GString obec;

        [GLength(254, 0)]
        public GString firma;

        [GLength(254, 0)]
        public GString utvar;

        [GLength(254, 0)]
        public GString email;

        [GRequired]
        [GLength(254, 0)]
        public GString id_cert;

        [GRequired]
        [GLength(254, 0)]
        public GString otisk;

        [GLength(12, 0)]
        public GString ixs_cau;

        [GLength(254, 0)]
        public GString poznamka;

        [GRequired]
        public GDateTime dat_od;

        [GRequired]
        public GDateTime dat_do;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12, 0)]
        public GString zmenu_prov;

        [GLength(254, 0)]
        public GString adresa;

        [GLength(254, 0)]
        public GString tel;

        /// <summary>
        /// The only decimal field, and it has no GRequired or GLength attribute.
        /// </summary>
        public GDecimal bio;

        [GRequired]
        public GInt16 typ_cer;

        [GLength(100, 0)]
        public GString alg_h;

        /// <summary>
        /// stav_revok is required while dat_revok below is not, so a row can hold a revocation
        /// state with no revocation date.
        /// </summary>
        [GRequired]
        public GInt16 stav_revok;

        public GDateTime dat_revok;

        [GRequired]
        public GDateTime dat_mpd;

        [GLength(12, 0)]
        public GString ixs_cer_next;

        [GRequired]
        public GInt16 priz_int;

        [GLength(254, 0)]
        public GString nazev;
    }
}
