/*
 * Describes one row of the table named rzasleg, keyed by the GInt16 leg_usm_par, as public fields
 * with no behavior. Several GInt16 codes are each followed by a same-named GString field ending in
 * _txt, and the row ends with a decimal amount and a message that starts empty.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    /// <summary>
    /// As with rzaskpu, DbRefresh is false and a DbFromVersion value is set.
    /// </summary>
    [GTable("rzasleg", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GRzaslegDto : IGDto
    {
        [GKey]
        public GInt16 leg_usm_par;
        [GLength(50)]
        public GString zkratka;
        [GLength(254)]
        public GString nazev;
        /// <summary>
        /// pap_tza, pre_urc and lim_zak each have a _txt partner; druh_zad_riz_txt has no numeric
        /// partner here.
        /// </summary>
        public GInt16 pap_tza;
        public GString pap_tza_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        public GInt16 pre_urc;
        public GString pre_urc_txt;
        public GInt16 lim_zak;
        public GString lim_zak_txt;
        public GString druh_zad_riz_txt;
        public GInt16 aktivita;
        /// <summary>
        /// The validity bounds dat_od and dat_do are GDate, while dat_zmena is a GDateTime.
        /// </summary>
        public GDate dat_od;
        public GDate dat_do;
        public GDateTime dat_zmena;
        [GLength(12)]
        public GString zmenu_prov;
        public GString nazev_rf;
        /// <summary>
        /// The seven priz_edi_tp fields, numbered 1 to 7, pair with the seven _txt fields that
        /// follow.
        /// </summary>
        public GInt16 priz_edi_tp1;
        public GInt16 priz_edi_tp2;
        public GInt16 priz_edi_tp3;
        public GInt16 priz_edi_tp4;
        public GInt16 priz_edi_tp5;
        public GInt16 priz_edi_tp6;
        public GInt16 priz_edi_tp7;
        public GString priz_edi_tp1_txt;
        public GString priz_edi_tp2_txt;
        public GString priz_edi_tp3_txt;
        public GString priz_edi_tp4_txt;
        public GString priz_edi_tp5_txt;
        public GString priz_edi_tp6_txt;
        public GString priz_edi_tp7_txt;
        public GInt16 rez_pri;
        public GDecimal c_predp_bez;
        /// <summary>
        /// Assigning a string literal relies on an implicit conversion from string to GString.
        /// </summary>
        public GString hlas = "";
    }
}
