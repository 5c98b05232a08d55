/*
 * Maps the wflscer table as a data transfer object: the GTableAttribute binds the class to the
 * table, and each public field stands for a column whose attributes declare key, required and
 * maximum-length rules for whatever code reads them. The class has no methods or behaviour of its
 * own.
 */
namespace Telvovio.Gin.Interface
{
    using Telvovio.General;

    [GTableAttribute("wflscer", DbRefresh = false, DbFromVersion = "384.04.12.")]
    public class GWflscerDto : IGDto
    {
        /// <summary>
        /// ixs_cer is the only field marked as key, so it alone identifies a row; it is also
        /// required and capped at 12 characters.
        /// </summary>
        [GKeyAttribute]
        [GRequiredAttribute()]
        [GLengthAttribute(12)]
        public GString ixs_cer;

        [GRequiredAttribute()]
        [GLengthAttribute(254)]
        public GString jmeno;

        [GLengthAttribute(254)]
        public GString stat;

        [GLengthAttribute(254)]
        public GString ulice;

        [GLengthAttribute(254)]
        public GString obec;

        [GLengthAttribute(254)]
        public GString firma;

        [GLengthAttribute(254)]
        public GString utvar;

        [GLengthAttribute(254)]
        public GString email;

        [GRequiredAttribute()]
        [GLengthAttribute(254)]
        public GString id_cert;

        [GRequiredAttribute()]
        [GLengthAttribute(254)]
        public GString otisk;

        /// <summary>
        /// Uses the same 12-character limit as the key ixs_cer.
        /// </summary>
        [GLengthAttribute(12)]
        public GString ixs_cau;

        [GLengthAttribute(254)]
        public GString poznamka;

        [GRequiredAttribute()]
        public GDateTime dat_od;

        [GRequiredAttribute()]
        public GDateTime dat_do;

        [GRequiredAttribute()]
        public GInt16 aktivita;

        [GRequiredAttribute()]
        public GDateTime dat_zmena;

        [GRequiredAttribute()]
        [GLengthAttribute(12)]
        public GString zmenu_prov;

        [GLengthAttribute(254)]
        public GString adresa;

        [GLengthAttribute(254)]
        public GString tel;

        /// <summary>
        /// bio has neither a required nor a length attribute, so no such rule applies to it.
        /// </summary>
        public GDecimal bio;

        [GRequiredAttribute()]
        public GInt16 typ_cer;

        [GLengthAttribute(100)]
        public GString alg_h;

        [GRequiredAttribute()]
        public GInt16 stav_revok;

        /// <summary>
        /// Unlike dat_mpd and the other date fields, dat_revok is not marked required.
        /// </summary>
        public GDateTime dat_revok;

        [GRequiredAttribute()]
        public GDateTime dat_mpd;

        /// <summary>
        /// ixs_cer_next also shares the 12-character key length.
        /// </summary>
        [GLengthAttribute(12)]
        public GString ixs_cer_next;

        [GRequiredAttribute()]
        public GInt16 priz_int;

        [GLengthAttribute(254)]
        public GString nazev;

        [GLengthAttribute(254)]
        public GString cau_nazev;

        [GLengthAttribute(254)]
        public GString cau_otisk;

        [GLengthAttribute(254)]
        public GString cau_id_klice;
    }
}
