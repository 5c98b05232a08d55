/*
 * Fields of table ekonini, keyed by ixs_fun then ixs_ins, with many reference strings not marked
 * GRequired and a few required 16-bit values; GEkoniniExtDto extends it with one field that has no
 * attributes.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "390.04.26.", Name = "ekonini")]
    public class GEkoniniDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_fun;

        [GKey(Order = 1)]
        [GRequired]
        [GLength(12)]
        public GString ixs_ins;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(12)]
        public GString ixs_sor;

        /// <summary>
        /// ico, ucs and uus have length 10 here, as in GEkosucsDto and GEkosuusDto, so a length
        /// change in one shape leaves the others unequal.
        /// </summary>
        [GLength(10)]
        public GString ico;

        [GLength(10)]
        public GString ucs;

        [GLength(12)]
        public GString nks;

        [GLength(12)]
        public GString ixp_den;

        public GInt16 subrada;

        [GLength(12)]
        public GString ixs_typ;
 
        [GRequired]
        public GInt16 ktg_typ;

        [GRequired]
        public GInt16 drd;

        public GInt16 obd_rok;

        public GInt16 obd_mesic;

        public GInt16 rok_den;

        [GRequired]
        public GInt16 ktg_den;

        [GLength(12)]
        public GString nks_ucs;

        [GRequired]
        public GInt16 akt_subrady;

        public GInt16 priz_isl;

        [GLength(12)]
        public GString ixs_vpk;

        [GRequired]
        public GInt16 priz_roz;

        [GLength(10)]
        public GString uus;

        /// <summary>
        /// typ_phl has the same length 4 as the key of GDdpstppDto.
        /// </summary>
        [GLength(4)]
        public GString typ_phl;

        [GLength(10)]
        public GString cis_spr;

        public GInt16 rok_phl;
    }

    /// <summary>
    /// Adds faze to the inherited ekonini fields without any G attribute.
    /// </summary>
    public class GEkoniniExtDto : GEkoniniDto
    {
        public GString faze;
    }
}
