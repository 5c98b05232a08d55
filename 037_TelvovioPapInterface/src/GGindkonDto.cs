/*
 * Holds one row of data as public fields under a GTable("Seznam") attribute, with no behavior. It
 * mixes G-typed integer, date, timestamp and length-limited string columns.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("Seznam")]
    public class GGindkonDto : IGDto
    {
        public GInt32 por_cis_kon;
        public GInt16 typ_kobj;
        public GInt16 typ_vkon;
        public GInt16 zav_kon;
        /// <summary>
        /// Every GString field in this class carries a GLength limit of 12, 50 or 254. The integer,
        /// GDate and GDateTime fields carry none.
        /// </summary>
        [GLength(50)]
        public GString zav_kon_txt;
        public GDate dat_do;
        [GLength(254)]
        public GString ixx_1;
        [GLength(50)]
        public GString ixx_2;
        [GLength(50)]
        public GString ixx_3;
        [GLength(12)]
        public GString ixs_fun_akt;
        [GLength(50)]
        public GString nazev_rf;
        [GLength(12)]
        public GString ixs_fun_avi;
        public GDate dat_navedomi;
        [GLength(254)]
        public GString txt_1;
        [GLength(254)]
        public GString txt_2;
        [GLength(254)]
        public GString txt_3;
        [GLength(12)]
        public GString ixb_pri;
        public GInt32 por_cis_oav;
        public GInt16 aktivita;
        /// <summary>
        /// Two separate GDateTime change stamps are kept side by side, dat_zmena and
        /// dat_zmena_ginlkon, and a third timestamp, dat_od, follows below.
        /// </summary>
        public GDateTime dat_zmena;
        public GDateTime dat_zmena_ginlkon;
        [GLength(12)]
        public GString zmenu_prov;
        public GDateTime dat_od;
        /// <summary>
        /// typ_koch is a GInt32, unlike the GInt16 codes above, and is paired with a 50-character
        /// text field.
        /// </summary>
        public GInt32 typ_koch;
        [GLength(50)]
        public GString typ_koch_txt;
    }
}
