/*
 * Declares a GTable("Seznam") row of public fields with no initializers or behaviour, so each
 * field holds its type's default until it is set. Only ixs_zup carries GKey, and only ixs_zup and
 * case_sensitive carry GRequired; every other field is optional. GLength caps string sizes: 12 for
 * every ixs_ field here and 8 for the three _kod fields.
 */
using Telvovio.General;
//using Telvovio.Wfl.Interface.Filter; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Dto pro seznam pro hledani baliku v polozkach spisu
    /// </summary>
    [GTable("Seznam")]
    public class GHledaniBalikuPoleDto : IGDto
    {
        #region SPIBALDto
        /// <summary>
        /// This is the sole GKey of the class; a missing value is reported through the Balik_IXP
        /// resource.
        /// </summary>
        [GKey]
        [GRequired(ErrorMessageResourceName = "Balik_IXP", ErrorMessageResourceType = typeof(Properties.Resources))]
        [GLength(12)]
        public GString ixs_zup;
        [GLength(12)]
        public GString ixs_ulm;
        [GLength(12)]
        public GString ixs_zup_nad;
        public GInt16 priz_nad;
        public GInt32 pocet_pis;
        public GInt16 stav_sul;
        public GInt16 priz_skn;
        public GInt16 priz_vyp;
        /// <summary>
        /// Kod typu zaznamu
        /// </summary>
        public GInt16 kod_tyz;
        public GInt16 typ_bal_add;

        /// <summary>
        /// spis_pl, spis_znak and skar_znak have the same 5, 50 and 2 limits as the fields of the
        /// same names in GSpiskaBaseDto.
        /// </summary>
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
        [GLength(100)]
        public GString vecVlozeneho;
        [GLength(100)]
        public GString vecPodrobneVlozenoho;
        public GInt16 rok_skartace;
        public GDecimal kubatura;
        [GLength(100)]
        public GString umisteni;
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
        public GString ixs_su_akt;
        [GLength(12)]
        public GString ixs_fun_akt;
        public GDateTime dat_skartace;
        public GDateTime dat_vzniku;
        public GDateTime dat_uloz_spi;
        public GDateTime dat_prij_spi;
        public GDateTime dat_zmena;
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// police and paprsek share the 20-character limit that GUlozeniDto uses for the same
        /// fields.
        /// </summary>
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

        public GInt16 rok_od;

        public GInt16 rok_do;

        [GLength(50)]
        public GString id_ext_spi;

        /// <summary>
        /// Vstupni a neskladovany posta obsahuji obdoby THP a UT jako je budova, segment = oddeleni a mistnost
        /// </summary>
        [GLength(8)]
        public GString budova_kod;
        /// <summary>
        /// segment_kod and mistnost_kod keep budova_kod's 8-character limit, matching GSegmentDto,
        /// GMistnostDto and GUmisteniDto.
        /// </summary>
        [GLength(8)]
        public GString segment_kod;
        [GLength(8)]
        public GString mistnost_kod;
        #endregion

        /// <summary>
        /// This field is required even though it is a GBoolean; a missing value is reported through
        /// the Spi_Seznam_caseSensitive resource.
        /// </summary>
        [GRequired(ErrorMessageResourceName = "Spi_Seznam_caseSensitive", ErrorMessageResourceType = typeof(Properties.Resources))]
        public GBoolean case_sensitive;
    }
}
