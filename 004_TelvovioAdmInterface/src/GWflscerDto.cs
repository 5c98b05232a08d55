/*
 * Maps one row of the wflscer table, keyed by ixs_cer, and defines GWflscerExtDto, which extends
 * it with two extra name columns. The base class has the same address and contact columns as
 * GWflscauDto, with ixs_cau as an optional 12-character column. It adds columns for the revocation
 * state, the algorithm and a copy of values named cau_.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflscer", DbRefresh = false, DbFromVersion = "524.01.38.")]
    public class GWflscerDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_cer;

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

        [GLength(12)]
        public GString ixs_cau;

        [GLength(254)]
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
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(254)]
        public GString adresa;

        [GLength(254)]
        public GString tel;

        /// <summary>
        /// bio is the only GDecimal column in this set of DTOs, and it is optional.
        /// </summary>
        public GDecimal bio;

        [GRequired]
        public GInt16 typ_cer;

        [GLength(100)]
        public GString alg_h;

        /// <summary>
        /// stav_revok is required, while dat_revok may be left unset.
        /// </summary>
        [GRequired]
        public GInt16 stav_revok;

        public GDateTime dat_revok;

        [GRequired]
        public GDateTime dat_mpd;

        /// <summary>
        /// ixs_cer_next has the same length of 12 as the key ixs_cer.
        /// </summary>
        [GLength(12)]
        public GString ixs_cer_next;

        [GRequired]
        public GInt16 priz_int;

        [GLength(254)]
        public GString nazev;

        [GLength(254)]
        public GString cau_nazev;

        [GLength(254)]
        public GString cau_otisk;

        [GLength(254)]
        public GString cau_id_klice;

        [GRequired]
        public GInt16 priz_wsl;
    }

    /// <summary>
    /// GWflscerExtDto inherits every column of GWflscerDto and adds jmeno_cau (up to 254
    /// characters) and jmeno_txt (up to 400). It carries no GTable attribute of its own.
    /// </summary>
    public class GWflscerExtDto : GWflscerDto
    {
        [GLength(254)]
        public GString jmeno_cau;

        [GLength(400)]
        public GString jmeno_txt;
    }
}
