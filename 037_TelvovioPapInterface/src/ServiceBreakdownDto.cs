/*
 * Holds one row split into three named groups through GFragment: "common", "evz" and "ostatni".
 * Each field is tagged with exactly one fragment, and each fragment's fields are declared in one
 * contiguous run. Only cislo is marked GRequired, and the class has neither a GTable attribute nor
 * the dat_zmena/zmenu_prov pair found in the other DTOs here.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class ServiceBreakdownDto : IGDto
    {

        /// <summary>
        /// pruchod is the only "common" string without a GLength.
        /// </summary>
        [GFragment("common")]
        public GString pruchod;


        [GRequired]
        [GLength(16)]
        [GFragment("common")]
        public GString cislo;

        [GLength(254)]
        [GFragment("common")]
        public GString nazev;

        [GFragment("common")]
        public GInt16 rok;

        [GLength(12)]
        [GFragment("common")]
        public GString TargetCode;

        [GLength(12)]
        [GFragment("common")]
        public GString PaymentCode;

        [GLength(10)]
        [GFragment("common")]
        public GString ico;

        [GLength(10)]
        [GFragment("common")]
        public GString ucs;

        [GFragment("common")]
        public GInt16 typ;

        [GLength(50)]
        [GFragment("common")]
        public GString typ_txt;

        [GLength(50)]
        [GFragment("common")]
        public GString adresa1;

        [GLength(6)]
        [GFragment("common")]
        public GString cis_real;

        [GLength(50)]
        [GFragment("common")]
        public GString cis_real_txt;

        [GFragment("common")]
        public GInt16 ktg_akce;

        [GLength(50)]
        [GFragment("common")]
        public GString ktg_akce_txt;

        [GFragment("evz")]
        public GInt16 vyber;

        /// <summary>
        /// vyber_txt, priz_az_txt and stav_inp_txt follow GInt16 fields of the same stem and
        /// declare no length, whereas typ_txt and ktg_akce_txt in "common" declare 50.
        /// </summary>
        [GFragment("evz")]
        public GString vyber_txt;

        [GLength(16)]
        [GFragment("evz")]
        public GString sip_val1;

        [GLength(16)]
        [GFragment("evz")]
        public GString sip_val2;

        [GLength(16)]
        [GFragment("evz")]
        public GString sip_val3;

        [GLength(16)]
        [GFragment("evz")]
        public GString sip_val4;

        [GLength(50)]
        [GFragment("evz")]
        public GString priz_sta1;

        [GLength(50)]
        [GFragment("evz")]
        public GString priz_sta2;

        [GFragment("evz")]
        public GInt16 priz_az;

        [GFragment("evz")]
        public GString priz_az_txt;

        [GFragment("evz")]
        public GInt16 stav_inp;

        [GFragment("evz")]
        public GString stav_inp_txt;



        [GLength(12)]
        [GFragment("ostatni")]
        public GString kompetent;

        [GLength(12)]
        [GFragment("ostatni")]
        public GString dia_pripad;

        /// <summary>
        /// pripojRozaaat is a plain bool, so it defaults to false, yet it is still tagged into the
        /// "ostatni" fragment like the wrapper fields.
        /// </summary>
        [GFragment("ostatni")]
        public bool pripojRozaaat;
    }
}
