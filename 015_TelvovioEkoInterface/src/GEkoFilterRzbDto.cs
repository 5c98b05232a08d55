/*
 * Holds one set of filter criteria on top of the inherited ÚSC/topology filter, which supplies the
 * ico, ucs, uus and nks ranges and the cfu breakdown set. Most criteria are GIntervalDto ranges;
 * the others hold a single value, such as a mask, a text or a flag. Members marked [GFilter] sit
 * beside a block of unmarked ranges near the end, so any processing that picks members by that
 * attribute passes those over. A few members are public fields rather than properties, which
 * matters to any reflection code that lists only properties.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// The cfu breakdown inherited from GCfuFilterDto can be written into a pair of data rows with
    /// CopyToDataRows; that helper handles none of the other members declared here.
    /// </summary>
    public class GEkoFilterRzbDto : GCfuTopoFilterDto
    {
        #region Vlastnosti

        /// <summary>
        /// drd_msk, pdok and popis are single GString values rather than ranges.
        /// </summary>
        [GFilter]
        public GString drd_msk { get; set; }

        /// <summary>
        /// rok, mesic and den are three separate GInt16 ranges, so a span is bounded per component
        /// rather than as one date interval.
        /// </summary>
        [GFilter]
        public GIntervalDto<GInt16> rok { get; set; }

        [GFilter]
        public GIntervalDto<GInt16> mesic { get; set; }

        [GFilter]
        public GIntervalDto<GInt16> den { get; set; }

        [GFilter]
        public GIntervalDto<GString> ac { get; set; }

        [GFilter]
        public GString pdok { get; set; }

        [GFilter]
        public GString popis { get; set; }

        /// <summary>
        /// c0, c1, c2 and c0c1 are decimal ranges; the _as variants below are separate decimal
        /// ranges of their own.
        /// </summary>
        [GFilter]
        public GIntervalDto<GDecimal> c0 { get; set; }

        [GFilter]
        public GIntervalDto<GDecimal> c1 { get; set; }

        [GFilter]
        public GIntervalDto<GDecimal> c2 { get; set; }

        [GFilter]
        public GIntervalDto<GDecimal> c0c1 { get; set; }

        [GFilter]
        public GIntervalDto<GDecimal> c0_as { get; set; }

        [GFilter]
        public GIntervalDto<GDecimal> c1_as { get; set; }

        [GFilter]
        public GIntervalDto<GDecimal> c0c1_as { get; set; }

        /// <summary>
        /// rok_uej and mesic_uej repeat the rok and mesic pattern as a second, independent pair of
        /// GInt16 ranges.
        /// </summary>
        [GFilter]
        public GIntervalDto<GInt16> rok_uej { get; set; }

        [GFilter]
        public GIntervalDto<GInt16> mesic_uej { get; set; }

        [GFilter]
        public GIntervalDto<GInt16> zd { get; set; }

        /// <summary>
        /// ixp takes the nested GEkoIxpFilterDto instead of a plain value, while ixp_prim next to
        /// it is a plain GString.
        /// </summary>
        [GFilter]
        public GEkoIxpFilterDto ixp { get; set; }

        [GFilter]
        public GString ixp_prim { get; set; }

        [GFilter]
        public GIntervalDto<GString> ac_ag { get; set; }

        /// <summary>
        /// dat_zmena is the only GDateTime range in this filter.
        /// </summary>
        [GFilter]
        public GIntervalDto<GDateTime> dat_zmena { get; set; }

        [GFilter]
        public GInt16 typ_ag { get; set; }

        #region valid

        /// <summary>
        /// uea to uej are ten public fields rather than properties, each a GString range.
        /// </summary>
        [GFilter]
        public GIntervalDto<GString> uea;

        [GFilter]
        public GIntervalDto<GString> ueb;

        [GFilter]
        public GIntervalDto<GString> uec;

        [GFilter]
        public GIntervalDto<GString> ued;

        [GFilter]
        public GIntervalDto<GString> uee;

        [GFilter]
        public GIntervalDto<GString> uef;

        [GFilter]
        public GIntervalDto<GString> ueg;

        [GFilter]
        public GIntervalDto<GString> ueh;

        [GFilter]
        public GIntervalDto<GString> uei;

        [GFilter]
        public GIntervalDto<GString> uej;

        #endregion

        #region EsuId

        /// <summary>
        /// The EsuId group holds four single GString values, not ranges.
        /// </summary>
        [GFilter]
        public GString esu_txt { get; set; }

        [GFilter]
        public GString ixs_esu { get; set; }

        [GFilter]
        public GString esu_ico { get; set; }

        [GFilter]
        public GString esu_rc { get; set; }

        #endregion

        [GFilter]
        public GIntervalDto<GString> id_hdr_ris { get; set; }

        #endregion

        /// <summary>
        /// Nested value for the ixp criterion, pairing an ixp string tagged [GIxs] with a GBoolean
        /// ixp_s; neither member carries [GFilter].
        /// </summary>
        public class GEkoIxpFilterDto : IGDto
        {
            [GIxs]
            public GString ixp { get; set; }

            public GBoolean ixp_s { get; set; }
        }

        [GFilter]
        public GString ixs_msk { get; set; }

        [GFilter]
        public GString nazev_rf { get; set; }

        [GFilter]
        public GString ixs_typ { get; set; }

        [GFilter]
        public GIntervalDto<GDecimal> kc0 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> kc1 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> kc2 { get; set; }

        [GFilter]
        public GString nazev { get; set; }

        /// <summary>
        /// radek is a single GInt32 value, whereas radek_hdr further down is a GInt32 range.
        /// </summary>
        [GFilter]
        public GInt32 radek { get; set; }

        /// <summary>
        /// sc0 to sc9 are ten decimal ranges in sequence.
        /// </summary>
        [GFilter]
        public GIntervalDto<GDecimal> sc0 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> sc1 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> sc2 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> sc3 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> sc4 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> sc5 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> sc6 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> sc7 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> sc8 { get; set; }
        [GFilter]
        public GIntervalDto<GDecimal> sc9 { get; set; }

        [GFilter]
        public GIntervalDto<GInt32> radek_hdr { get; set; }

        /// <summary>
        /// status is a public GBoolean field, not a property.
        /// </summary>
        [GFilter]
        public GBoolean status;

        [GFilter]
        public GIntervalDto<GString> te0 { get; set; }
        [GFilter]
        public GIntervalDto<GString> te1 { get; set; }
        [GFilter]
        public GIntervalDto<GString> te2 { get; set; }
        [GFilter]
        public GIntervalDto<GString> te3 { get; set; }
        [GFilter]
        public GIntervalDto<GString> te4 { get; set; }

        /// <summary>
        /// The eighteen decimal ranges from c_navrh to c_uct carry no [GFilter], unlike the members
        /// above them.
        /// </summary>
        public GIntervalDto<GDecimal> c_navrh { get; set; }
        public GIntervalDto<GDecimal> c_sl { get; set; }
        public GIntervalDto<GDecimal> c_cerpani_rs { get; set; }
        public GIntervalDto<GDecimal> c_ru { get; set; }
        public GIntervalDto<GDecimal> c_cerpani_ru { get; set; }
        public GIntervalDto<GDecimal> c_14 { get; set; }
        public GIntervalDto<GDecimal> c_mrz { get; set; }
        public GIntervalDto<GDecimal> c_act { get; set; }
        public GIntervalDto<GDecimal> c_vz { get; set; }
        public GIntervalDto<GDecimal> c_sml { get; set; }
        public GIntervalDto<GDecimal> c_vz_sml { get; set; }
        public GIntervalDto<GDecimal> c_obj { get; set; }
        public GIntervalDto<GDecimal> c_obj_sml { get; set; }
        public GIntervalDto<GDecimal> c_obj_blk { get; set; }
        public GIntervalDto<GDecimal> c_fak { get; set; }
        public GIntervalDto<GDecimal> c_rsm { get; set; }
        public GIntervalDto<GDecimal> c_disp { get; set; }
        public GIntervalDto<GDecimal> c_uct { get; set; }

        /// <summary>
        /// druh_char and priz_char are GInt16 ranges, also without [GFilter].
        /// </summary>
        public GIntervalDto<GInt16> druh_char { get; set; }

        public GIntervalDto<GInt16> priz_char { get; set; }

        /// <summary>
        /// priz_blok is a public field with [GFilter] that holds one GInt16 value.
        /// </summary>
        [GFilter]
        public GInt16 priz_blok;

        /// <summary>
        /// value0 and value1 are public GString range fields with no [GFilter].
        /// </summary>
        public GIntervalDto<GString> value0;
        
        public GIntervalDto<GString> value1;
    }
}
