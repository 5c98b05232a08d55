/*
 * Fields of table ekosucs keyed by ico then ucs; GEkosuusDto repeats this key, adds uus as a third
 * part and shares most of the other fields.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "388.03.70.", Name = "ekosucs")]
    public class GEkosucsDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(10)]
        public GString ico;

        [GKey(Order = 1)]
        [GRequired]
        [GLength(10)]
        public GString ucs;

        [GRequired]
        [GLength(4)]
        public GString lic;

        [GRequired]
        public GInt16 aktivita;

        public GInt16 arw;

        [GLength(50)]
        public GString poznamka;

        public GDate dat_od;

        public GDate dat_do;

        [GLength(50)]
        public GString nazev;

        [GLength(16)]
        public GString zkratka;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GRequired]
        [GLength(12)]
        public GString ixs_su;

        [GRequired]
        [GLength(12)]
        public GString ixs_esu;

        /// <summary>
        /// rok_od and rok_do are 16-bit values not marked GRequired, unlike akt_prohl and rezim_fin
        /// after them.
        /// </summary>
        public GInt16 rok_od;

        public GInt16 rok_do;

        [GRequired]
        public GInt16 akt_prohl;

        [GRequired]
        public GInt16 rezim_fin;

        /// <summary>
        /// ixs_ose and blok_iissp appear here but not in GEkosuusDto, which has uus_ext and
        /// id_okres instead.
        /// </summary>
        [GLength(12)]
        public GString ixs_ose;

        [GLength(10)]
        public GString ico_ext;

        [GLength(10)]
        public GString ucs_ext;

        /// <summary>
        /// fm_iissp has length 20 in this shape, in GEkosuusDto and in GEkosnksDto.
        /// </summary>
        [GLength(20)]
        public GString fm_iissp;

        [GRequired]
        public GInt16 blok_iissp;
    }
}
