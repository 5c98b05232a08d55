/*
 * Describes one row of the mzasrol table with a single integer key. Six identifier and text
 * columns are capped at 50 characters. Several short-integer columns, such as role_ez, nen_platny
 * and pov_podr_out, have a string companion with the same name plus _txt.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("mzasrol", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GMzasrolDto : IGDto
    {
        /// <summary>
        /// por_cis is the only column marked as a key in this row.
        /// </summary>
        [GKey]
        public GInt32 por_cis;
        public GString ixs_rol;
        [GLength(50)]
        public GString id_osb_ci;
        [GLength(50)]
        public GString id_osb_go;
        [GLength(50)]
        public GString role_txt;
        public GString role_ez_txt;
        public GInt16 role_ez;
        [GLength(50)]
        public GString id_out_ci;
        [GLength(50)]
        public GString id_out_go;
        [GLength(50)]
        public GString id_zpvz_ci;
        public GInt16 pov_podr_out;
        public GString pov_podr_out_txt;
        public GInt16 nen_platny;
        public GString nen_platny_txt;
        public GInt16 plny_prist_zpout;
        public GString plny_prist_zpout_txt;
        public GDateTime dat_zmena;
        public GString zmenu_prov_txt;
        public GString zmenu_prov;

        /// <summary>
        /// The name, email and unit-name columns have no length attribute, unlike the identifiers
        /// above.
        /// </summary>
        public GString jmeno;
        public GString prijmeni;

        public GString email;
        public GString nazev_utvar;
    }
}
