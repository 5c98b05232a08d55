/*
 * Maps one row of the sslsump table, keyed by umisteni alone. It repeats the non-key columns of
 * GSslsumiDto and adds three 8-character code columns.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("sslsump", DbRefresh = false, DbFromVersion = "388.02.90.")]
    public class GSslsumpDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(20)]
        public GString umisteni;

        [GLength(20)]
        public GString umisteni_nad;

        [GRequired]
        public GInt16 aktivita;

        [GLength(254)]
        public GString poznamka;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(50)]
        public GString umisteni_txt;

        [GRequired]
        public GInt16 priz_oper;

        [GLength(12)]
        public GString ixs_fun_zodp;

        /// <summary>
        /// budova_kod, segment_kod and mistnost_kod are all optional and limited to 8 characters
        /// each.
        /// </summary>
        [GLength(8)]
        public GString budova_kod;

        [GLength(8)]
        public GString segment_kod;

        [GLength(8)]
        public GString mistnost_kod;
    }
}
