/*
 * Describes one row under a GTable("Seznam") attribute as public fields with no behavior. Most
 * fields are GRequired: a year, keys, the uea through te4 block, nks, seven decimal amounts and
 * the change stamp. The optional fields are uek through te9 and the trailing four.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("Seznam")]
    public class GXxxakfiDto : IGDto
    {
        /// <summary>
        /// rok, ixs_pri and por_cis are all required, and por_cis is a GInt32.
        /// </summary>
        [GRequired]
        public GInt16 rok;
        [GRequired, GLength(12)]
        public GString ixs_pri;
        [GRequired]
        public GInt32 por_cis;
        [GRequired, GLength(10)]
        public GString ico;
        [GRequired, GLength(10)]
        public GString ucs;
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
        /// Ten fields, uek through te9, carry lengths without GRequired, matching the same fields
        /// in GRozpocetDto.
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
        /// nks is required, with the same 12-character limit as in GRozpocetDto.
        /// </summary>
        [GRequired, GLength(12)]
        public GString nks;
        /// <summary>
        /// All seven decimal amounts, c through c_roz_kon, are required.
        /// </summary>
        [GRequired]
        public GDecimal c;
        [GRequired]
        public GDecimal c_sml;
        [GRequired]
        public GDecimal c_fak;
        [GRequired]
        public GDecimal c_uct;
        [GRequired]
        public GDecimal c_roz;
        [GRequired]
        public GDecimal c_roz_dis;
        [GRequired]
        public GDecimal c_roz_kon;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired, GLength(12)]
        public GString zmenu_prov;
        /// <summary>
        /// The last four fields are not required, and nazev_rf_zm has no length limit.
        /// </summary>
        public GString nazev_rf_zm;
        [GLength(12)]
        public GString ixp;
        [GLength(20)]
        public GString kon_txt;
        public GInt32 cis_radek;
    }
}
