/*
 * Describes one record as public fields with required and length attributes and no behavior. It
 * holds a year, identifiers, a block of uea through uej and te0 through te9 fields, four decimal
 * amounts and three unattributed strings. The lengths of uea through te9 match those of the
 * same-named fields in GXxxakfiDto.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GRozpocetDto : IGDto
    {
        /// <summary>
        /// rok is the only required non-string field; each required GString also carries a GLength
        /// limit.
        /// </summary>
        [GRequired]
        public GInt16 rok;
        [GRequired, GLength(12)]
        public GString ixs_pla;
        [GRequired, GLength(16)]
        public GString cislo;
        [GRequired, GLength(12)]
        public GString ixs_fun;
        /// <summary>
        /// c_sml sits among the required fields but carries no attributes.
        /// </summary>
        public GDecimal c_sml;
        [GRequired, GLength(10)]
        public GString ico;
        [GRequired, GLength(10)]
        public GString ucs;
        [GRequired, GLength(12)]
        public GString nks;
        [GRequired, GLength(3)]
        public GString uea;
        [GRequired, GLength(4)]
        public GString ueb;
        [GRequired, GLength(12)]
        public GString uec;
        [GRequired, GLength(12)]
        public GString ued;
        [GRequired, GLength(12)]
        public GString uee;
        [GRequired, GLength(3)]
        public GString uef;
        [GRequired, GLength(16)]
        public GString ueg;
        [GRequired, GLength(4)]
        public GString ueh;
        [GRequired, GLength(4)]
        public GString uei;
        [GRequired, GLength(16)]
        public GString uej;
        /// <summary>
        /// te0 through te4 are required, while te5 through te9 below are not.
        /// </summary>
        [GRequired, GLength(20)]
        public GString te0;
        [GRequired, GLength(16)]
        public GString te1;
        [GRequired, GLength(20)]
        public GString te2;
        [GRequired, GLength(6)]
        public GString te3;
        [GRequired, GLength(12)]
        public GString te4;
        /// <summary>
        /// uek, uel, uem and uen carry lengths but no GRequired, unlike uea through uej above.
        /// </summary>
        [GLength(6)]
        public GString uek;
        [GLength(10)]
        public GString uel;
        [GLength(10)]
        public GString uem;
        [GLength(6)]
        public GString uen;
        [GLength(30)]
        public GString te5;
        [GLength(12)]
        public GString te6;
        [GLength(20)]
        public GString te7;
        [GLength(12)]
        public GString te8;
        [GLength(20)]
        public GString te9;
        /// <summary>
        /// The four decimals and the three strings that follow carry no attributes.
        /// </summary>
        public GDecimal c_vz;
        public GDecimal c_obj;
        public GDecimal c_ru;
        public GDecimal c_rez;
        public GString sk_vl;
        public GString bu_vl;
        public GString bu_vl_txt;
    }
}
