/*
 * Field-only IGDto mapped to the gincevn table with a single key field, ktg_evn. The MD_ constants
 * hold selected field names as strings, so callers can refer to those fields through a constant
 * rather than a literal. The value of each constant is exactly the name of its matching field.
 * Some fields, such as dat_do_akt and the priz_ fields, have no constant.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// DbRefresh is turned off and a DbFromVersion is given here. What these settings do is decided
    /// by whatever code reads GTable.
    /// </summary>
    [GTable("gincevn", DbRefresh = false, DbFromVersion = "384.02.12.")]
    public class GGincevnDto : IGDto
    {
        /// <summary>
        /// If a field is renamed and its matching constant is not changed, the string no longer
        /// names any field.
        /// </summary>
        public const string MD_DAT_DO = "dat_do";
        public const string MD_DAT_DO_EVN = "dat_do_evn";
        public const string MD_DAT_DO_EXP = "dat_do_exp";
        public const string MD_DAT_DO_PRN = "dat_do_prn";
        public const string MD_DAT_DO_XML = "dat_do_xml";
        public const string MD_DAT_ZMENA = "dat_zmena";
        public const string MD_KTG_EVN = "ktg_evn";
        public const string MD_KTG_EVN_TXT = "ktg_evn_txt";
        public const string MD_ZMENU_PROV = "zmenu_prov";

        [GKey, GRequired]
        public GInt32 ktg_evn;

        [GRequired, GLength(50, 0)]
        public GString ktg_evn_txt;

        public GInt16 k_v;

        [GLength(15, 0)]
        public GString k_s;

        public GDateTime dat_do;

        [GRequired]
        public GInt16 priz_gen;

        [GRequired]
        public GInt16 priz_prn;

        [GRequired]
        public GInt16 priz_exp;

        [GRequired]
        public GInt16 priz_xml;

        [GRequired]
        public GInt16 priz_evn;

        public GDateTime dat_do_exp;

        public GDateTime dat_do_prn;

        public GDateTime dat_do_xml;

        public GDateTime dat_do_evn;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12, 0)]
        public GString zmenu_prov;

        [GLength(12, 0)]
        public GString ixs_lpc;

        [GRequired]
        public GInt16 priz_zobr;

        public GDateTime dat_do_akt;

    }
}
