/*
 * Holds one row of the table named in GTable, keyed by ixs_vsk, and is the largest of these
 * classes. Several optional ixs_ fields share the key's GLength of 12, among them ixs_vsk_nad,
 * ixs_vsk_prev, ixs_vsk_next and ixs_vsk_pret. ixs_skr shares its name with the key of
 * GGinsskrDto. GGinsvskExtDto derives from this class, so any change to a field here reaches it
 * too.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginsvsk", DbRefresh=false, DbFromVersion="525.02.36.")]
    public class GGinsvskDto : IGDto
    {
        [GKey][GRequired(0)][GLength(12, 0)] public GString ixs_vsk;
        [GRequired(0)][GLength(10, 0)] public GString ico;
        [GRequired(0)][GLength(100, 0)] public GString nazev;
        [GRequired(0)] public GDateTime dat_od;
        [GRequired(0)] public GDateTime dat_do;
        [GRequired(0)][GLength(255, 0)] public GString spis_znak;
        [GRequired(0)][GLength(50, 0)] public GString spis_znak_short;
        [GLength(12, 0)] public GString ixs_vsk_nad;
        [GLength(12, 0)] public GString ixs_skr;
        [GRequired(0)] public GInt16 urceni_spis_z;
        [GRequired(0)] public GInt16 zpus_prid_cj;
        [GLength(60, 0)] public GString format_cj;
        [GRequired(0)] public GInt16 priz_trvskar;
        [GLength(12, 0)] public GString ixs_spn_od;
        [GLength(12, 0)] public GString ixs_spn_do;
        [GLength(12, 0)] public GString ixs_vsk_prev;
        [GLength(12, 0)] public GString ixs_vsk_next;
        [GLength(254, 0)] public GString poznamka;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        [GLength(254, 0)] public GString cs2_spis_znak;
        [GLength(254, 0)] public GString cs2_spis_znak_shor;
        [GRequired(0)] public GInt16 obd_vsk;
        [GLength(12, 0)] public GString ixs_vsk_pret;
        [GRequired(0)] public GInt16 pocet_obd_vsk;
        [GRequired(0)] public GInt16 priz_vazba_fun;
        [GRequired(0)] public GInt16 priz_kon_form;
        [GRequired(0)] public GInt16 priz_poz_skar;
        [GLength(254, 0)] public GString duvod_poz_skar;
        [GLength(12, 0)] public GString ixs_zmp_poz_skar;
        /// <summary>
        /// dat_poz_skar is the only GDateTime field in this class without GRequired.
        /// </summary>
        public GDateTime dat_poz_skar;
        [GLength(12, 0)] public GString ixp;
    }
}
