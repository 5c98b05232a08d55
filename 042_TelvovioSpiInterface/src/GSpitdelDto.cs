/*
 * Declares a record class tagged GTable("Seznam") that implements IGDto, holding one public
 * G-typed field per value, with attribute marks for key, required and length.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    [GTable("Seznam")]
    public class GSpitdelDto : IGDto
    {
        /// <summary>
        /// The only field marked GKey, and the first of four fields marked GRequired.
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_ulo;

        public GInt32 log_por_cislo;

        public GInt32 verze;

        public GInt16 priz_del_ulo;

        public GInt16 typ_duv_del;

        public GString typ_duv_del_txt;

        [GRequired]
        public GInt16 typ_ag_del;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        public GString zmenu_prov_txt;

        public GString txt_err;

        public GString soubor;

        public GString soubor_pri;

        public GString server_name;

        public GString path_name;

        public GString disk_name;

        public GString info;

        public GString popis;

        /// <summary>
        /// ixp and ixb share the length 12 limit of ixs_ulo and zmenu_prov but are not marked
        /// GRequired.
        /// </summary>
        [GLength(12)]
        public GString ixp;

        [GLength(12)]
        public GString ixb;

        public GInt16 m_vyber;

        public GString m_err;
    }
}
