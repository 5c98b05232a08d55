using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    //definice DTO objektu pro tabulku SPI_OBR_INTER_PISEMNOST
    [GTable("Seznam")]
    public class GSpitixpDto : IGDto
    {
        #region Klice

        /// <summary>
        /// Key of the record. Its length of 12 matches ixp_spis and the ixs_* link fields, so a
        /// value copied between them always fits.
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixp;

        #endregion

        /// <summary>
        /// Shared with GSpitpreDto, which declares m_vyber with the same type, so both list views
        /// carry the same marker.
        /// </summary>
        public GInt16 m_vyber;
        public GDateTime dat_zmena;
        [GLength(100)]
        public GString nazev;

        [GLength(50)]
        public GString akt_znacka;

        [GLength(50)]
        public GString znacka_odes;

        [GLength(254)]
        public GString esu_txt;

        public GInt16 ucel_dist;
        public GInt16 stav_dist;
        public GInt16 stav_sul;

        public GInt16 priz_spis;

        public GInt16 priz_neevid;

        public GInt16 stav_pis;

        public GInt16 typ_ag;

        /// <summary>
        /// A 32-bit bitmap holds at most 32 separate document-type flags.
        /// </summary>
        public GInt32 doctype_bitmap;

        [GLength(12)]
        public GString ixs_fun_akt;

        [GLength(12)]
        public GString ixs_zmp_od;

        [GLength(12)]
        public GString ixs_fun_do;

        [GLength(100)]
        public GString nazev_su;

        public GInt32 poradi;
        public GInt16 s_sgn;

        public GInt16 priz_view_ssl;

        [GLength(1)]
        public GString uzo;

        //pokud se plni, pak je v pridavne zprave zobrazeno za znackau - prvni sloupec v sezna5mu
        public GDateTime dat_pod;

        public GInt16 priz_cj;

        [GLength(12)]
        public GString ixs_cj;

        [GLength(50)]
        public GString cj_spis;

        [GLength(50)]
        public GString spis_znak;

        [GLength(50)]
        public GString stav_pis_txt;

        public GDate dat_vyriz;

        public GDateTime dat_uzav;

        /// <summary>
        /// The value is 0 or 1, as the comment below explains; no other state is described.
        /// </summary>
        public GInt16 vastmp; // 0 pisemnost nemá na svém spisu vazbu na visible spis ale ma vazbu na spis na kterem evidence leziva zaevidovala tuto
                              // 1 pisemnost má vazbu na visbile spis

        public GInt32 err_code;  // jestlize pisemnost obsahuje delku znakovky spisu vetsi jak je prskytovany data item pak to vrati chybu + ixp

        /// <summary>
        /// Read together with err_code. Text longer than 254 characters does not fit this field.
        /// </summary>
        [GLength(254)]
        public GString err_txt; // jestlize pisemnost obsahuje delku znakovky spisu vetsi jak je poskytovany data item pak to vrati chybu + ixp

        public GDate dat_vyriz_cj;

        //souhrn stavu v podrizene evidencni skupine - spisove sluzbe
        public GInt16 s_init_vspis; // 0/1 x 1, 1/0 x 0, 1/1 x 2 , 0/0 x 0
        /// <summary>
        /// Unlike s_init_vspis, the 0/1 case has no result listed here.
        /// </summary>
        public GInt16 s_vyriz_vspis; // 0/0 x 0, 1/0 x 0, 1/1 x 2
        public GInt16 s_schval; //jestlize v podrizene evidencni skupine je schvaleno= 2, jestlize neni schvaleno = 1
        /// <summary>
        /// A missing value means no electronic document, not 0, so checks must handle an empty
        /// value as well.
        /// </summary>
        public GInt16 s_ele; //jestlize v podrizene evidencni skupine je elektronicka pisemnost => pak je t - > 1 ,jinak null
        public GInt16 s_fyz; //jestlize v podrizene evidencni skupine je fyzicka pisemnost => pak je t - > 1 ,jinak null

        public GInt16 puvod;

        // nove - (6.2.4 OBJEKTY)
        public GInt32 typ_entity_ico;
        /// <summary>
        /// Like typ_entity_ico, this is a 32-bit number, not a string.
        /// </summary>
        public GInt32 pozice_spis_ico;

        //nove 6.3.0
        //druhy vztah na spis - pro vypocet casovych os pokud jde o otvirani a zaviraáni
        [GLength(12)]
        public GString ixp_spis;

        // 6.4.0 --> na casove ose zobrazit ikonu premisteni
        [GLength(5)]
        public GString spis_pl;

        // 6.5.0
        [GLength(1)]
        public GString skar_znak;

        /// <summary>
        /// skar_znak here is limited to 1 character, while GSpitpreDto allows 2. A two-character
        /// mark from a case file does not fit this record.
        /// </summary>
        public GInt16 skar_lhuta;
    }
}
