/*
 * Field-only IGDto for the ginllog table with a single key field, log_por_cislo. It holds login,
 * ping and logout times, client name and address fields, a parallel set of _remote fields, and
 * several ixs_ reference fields.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginllog")]
    public class GGinllogDto : IGDto
    {
        /// <summary>
        /// lic is declared first but has no GKey, so a field's position alone does not make it part
        /// of the key.
        /// </summary>
        [GRequired, GLength(4, 0)]
        public GString lic;

        [GKey, GRequired]
        public GInt32 log_por_cislo;

        [GRequired, GLength(8, 0)]
        public GString faze;

        public GInt16 verze;

        public GInt16 sub_verze;

        [GLength(30, 0)]
        public GString revize;

        public GDateTime dat_login;

        public GDateTime dat_ping;

        public GDateTime dat_logout;

        [GLength(12, 0)]
        public GString ixs_ref;

        [GLength(50, 0)]
        public GString ip_adr;

        [GLength(12, 0)]
        public GString ixs_fun;

        public GInt16 rezim;

        [GLength(12, 0)]
        public GString ixs_ins;

        [GLength(60, 0)]
        public GString login_uziv;

        [GLength(60, 0)]
        public GString login_usr;

        public GInt32 sessid;

        [GLength(12, 0)]
        public GString ixs_zmp;

        [GLength(60, 0)]
        public GString login_win;

        [GLength(254, 0)]
        public GString comp_name;

        /// <summary>
        /// Of the time fields, only dat_login_fun is GRequired. dat_login, dat_ping, dat_logout and
        /// dat_login_remote are not.
        /// </summary>
        [GRequired]
        public GDateTime dat_login_fun;

        [GLength(12, 0)]
        public GString ixs_lpc;

        [GRequired]
        public GInt16 sub_verze_db;

        [GRequired]
        public GInt16 sub_verze_adz;

        [GRequired]
        public GInt16 kultura;

        [GLength(12, 0)]
        public GString ixs_exu;

        public GInt32 por_cislo_exu;

        [GRequired, GLength(12, 0)]
        public GString ixs_usr;

        [GLength(12, 0)]
        public GString ixs_ext;

        /// <summary>
        /// priz_remote and typ_remote are required, while the remote text fields and
        /// dat_login_remote are not.
        /// </summary>
        [GRequired]
        public GInt16 priz_remote;

        [GRequired]
        public GInt16 typ_remote;

        [GLength(254, 0)]
        public GString login_remote;

        [GLength(254, 0)]
        public GString comp_name_remote;

        [GLength(254, 0)]
        public GString ip_adr_remote;

        public GDateTime dat_login_remote;

        [GLength(10, 0)]
        public GString ico;

    }
}
