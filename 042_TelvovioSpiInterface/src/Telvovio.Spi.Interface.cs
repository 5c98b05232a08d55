/*
 * Defines GSpiszupDto, a flat transfer object whose public fields mirror the columns of the
 * GSpiszupDataSet tables. The fields run in the same order as the ColSeznam enum, then add
 * priz_trans_log, the one ColSpiszup column Seznam lacks, and end with the six ColPrerazitkovani
 * columns found in neither of the other two. Most string fields carry a GLength size, and ixs_zup
 * alone is marked GKey and GRequired.
 */
namespace Telvovio.Spi.Interface
{
    using Telvovio.General;
    
    public class GSpiszupDto : IGDto
    {
        /// <summary>
        /// ixs_zup sits at index 0 in all three column enums, so it is the one column every table
        /// holds at the same position.
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_zup;

        [GLength(12)]
        public GString ixs_ulm;

        [GLength(12)]
        public GString ixs_zup_nad;

        public GInt16 priz_nad;

        public GInt32 pocet_pis;

        public GInt32 pocet_j;

        public GInt16 stav_sul;

        public GInt16 priz_skn;

        public GInt16 priz_vyp;

        public GInt16 kod_tyz;

        public GInt16 typ_bal_add;

        [GLength(240)]
        public GString spis_znak_nazev;

        [GLength(50)]
        public GString kod_tyz_txt;

        [GLength(5)]
        public GString spis_pl;

        [GLength(50)]
        public GString spis_znak;

        [GLength(2)]
        public GString skar_znak;

        public GInt16 skar_lhuta;

        [GLength(100)]
        public GString nazev;

        [GLength(100)]
        public GString popis;

        [GLength(30)]
        public GString znacka_zup;

        /// <summary>
        /// prevzato_od_txt, prevzal_txt and m_err are the only Seznam string columns here with no
        /// GLength.
        /// </summary>
        public GString prevzato_od_txt;

        public GString prevzal_txt;

        public GString m_err;

        public GInt16 rok_skartace;

        public GInt16 rok_skartace_new;

        public GDecimal bm;

        public GDecimal bm_pos;

        [GLength(100)]
        public GString umisteni;

        public GDecimal kubatura;

        [GLength(12)]
        public GString ixs_su_od;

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

        public GDateTime dat_prij_spi;

        public GDateTime dat_zmena;

        [GLength(12)]
        public GString zmenu_prov;

        [GLength(50)]
        public GString poz_skar;

        public GDecimal vaha;

        [GLength(20)]
        public GString police;

        [GLength(20)]
        public GString paprsek;

        [GLength(50)]
        public GString poznamka;

        [GLength(12)]
        public GString ixs_zmp_od;

        public GInt16 skar_lhuta_spra;

        public GInt16 rok_predani_spra;

        public GInt16 rok_predani_spra_new;

        public GInt16 rok_od;

        /// <summary>
        /// The PrerazitkovaniRow property of the same name stores BaseValue as an Int16, writes
        /// DBNull for a null or IsNull value, and skips the write when the cell already holds that
        /// value.
        /// </summary>
        public GInt16 rok_do;

        public GInt16 priz_rok_prep;

        public GInt16 priz_rok_sk_pre;

        public GInt32 poc_krabic;

        public GInt32 pocet_listu;

        [GLength(12)]
        public GString ixs_lpc;

        public GInt16 m_vyber;

        [GLength(20)]
        public GString pocet_pis_jed_txt_add;

        [GLength(20)]
        public GString rozsah_add;

        [GLength(20)]
        public GString rozsah_new_add;

        [GLength(12)]
        public GString ixs_ska;

        [GLength(50)]
        public GString nazev_ska;

        public GInt16 s_ele;

        public GInt16 s_fyz;

        public GInt16 por_cislo;

        [GLength(5)]
        public GString zkratka;

        public GInt16 rok;

        [GLength(50)]
        public GString ukladaci_znacka;

        [GLength(256)]
        public GString nazev_su_od;

        [GLength(256)]
        public GString nazev_fun_od;

        [GLength(256)]
        public GString nazev_ref_od;

        public GInt32 pocet_j_fyz;

        public GInt32 pocet_pis_fyz;

        public GInt16 priz_poc_prep;

        public GInt16 priz_skzn_prep;

        public GInt16 info_ikon_add;

        [GLength(2)]
        public GString skar_znak_spz;

        public GInt16 skar_lhuta_spz;

        public GInt16 priz_skar;

        [GLength(12)]
        public GString ixb_aip;

        public GInt16 priz_trans_log;

        /// <summary>
        /// soubor, ixs_cer_c and rok_od_do_add come from ColPrerazitkovani, at indexes 3 to 5.
        /// </summary>
        public GString soubor;

        [GLength(12)]
        public GString ixs_cer_c;

        public GString rok_od_do_add;

        /// <summary>
        /// Datum do z přeřazitkování
        /// </summary>
        public GDateTime dat_do;

        /// <summary>
        /// hash2 and alg_h2 have no GLength here; the row properties of the same names instead pass
        /// the column's MaxLength to GString.Parse when reading.
        /// </summary>
        public GString hash2;

        public GString alg_h2;
    }
}
