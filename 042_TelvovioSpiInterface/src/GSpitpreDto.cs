/*
 * Declares a record type with fields only and no methods; it implements IGDto, and its GTable
 * attribute labels the class "Seznam". Attributes on the public fields describe them: only ixs_zup
 * carries GKey and GRequired, and most GString fields carry a GLength value. The remaining fields
 * use the G-prefixed integer, decimal, date and date-time wrapper types.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    //definice DTO objektu pro tabulku SPI_PREDMET
    [GTable("Seznam")]
    public class GSpitpreDto : IGDto
    {

        // priznak zobrazení v seznamech
        public GInt32 log_por_cislo;

        #region Klice

        /// <summary>
        /// The only key in this class and the only field marked GRequired; its GLength of 12
        /// matches the other ixs_ fields.
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_zup;

        #endregion

        [GLength(12)]
        public GString ixs_ulm;

        [GLength(12)]
        public GString ixs_zup_nad;

        public GInt16 priz_nad;

        public GInt32 pocet_pis;

        public GInt32 pocet_j;

        public GInt16 stav_sul;

        public GInt16 priz_vyp;

        public GInt16 priz_skn;

        public GInt16 kod_tyz;

        public GInt16 typ_bal_add;

        [GLength(50)]
        public GString kod_tyz_txt;

        [GLength(5)]
        public GString spis_pl;

        [GLength(50)]
        public GString spis_znak;

        /// <summary>
        /// Declared with GLength 2, while the skar_znak field of GSpitixpDto has GLength 1.
        /// </summary>
        [GLength(2)]
        public GString skar_znak;

        public GInt16 skar_lhuta;

        [GLength(100)]
        public GString nazev;

        [GLength(100)]
        public GString popis;

        [GLength(300)]
        public GString prevzato_od_txt;

        [GLength(300)]
        public GString prevzal_txt;

        public GInt16 rok_skartace;

        public GInt16 por_cislo;

        [GLength(5)]
        public GString zkratka;

        public GInt16 rok;

        /// <summary>
        /// bm, kubatura, vaha and bm_pos are the only GDecimal fields in this class.
        /// </summary>
        public GDecimal bm;

        public GDecimal kubatura;

        public GDecimal vaha;

        public GDecimal bm_pos;

        [GLength(12)]
        public GString ixs_su_od;

        [GLength(12)]
        public GString ixs_fun_od;

        [GLength(12)]
        public GString ixs_spi_do;

        [GLength(12)]
        public GString ixs_fun_do;

        [GLength(12)]
        public GString ixs_spi_akt;

        [GLength(12)]
        public GString ixs_fun_akt;

        public GDateTime dat_skartace;

        public GDateTime dat_vzniku;

        public GDateTime dat_uloz_spi;

        public GDateTime dat_zmena;

        public GInt16 s_ele;

        public GInt16 s_fyz;

        public GInt32 poc_krabic;

        public GInt16 m_vyber;

        [GLength(50)]
        public GString poznamka;

        /// <summary>
        /// Unlike the other GString fields, this one has no GLength attribute, and neither do
        /// prevzato_od_su_txt_tooltip and rok_od_do_add.
        /// </summary>
        public GString m_err;

        [GLength(12)]
        public GString ixs_zmp_od;

        [GLength(20)]
        public GString pocet_pis_jed_txt_add;

        [GLength(30)]
        public GString znacka_zup;

        public GString prevzato_od_su_txt_tooltip;

        public GString rok_od_do_add;

        public GInt16 rok_od;

        public GInt16 rok_do;
    }
}
