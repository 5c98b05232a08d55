using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// readerova trida tabulky GINCTVP
    /// </summary>
    [GTable("ginctvp")]
    public class GGinctvpDto : IGDto
    {
        /// <summary>
        /// 10=VLA_STRING(maska), 20=VLA_IND, 30=VLA_FILTER, 40=VLA_TRANSFORM, 50=VLA_ACT_INTER(ACT-interpreter), 60=VLA_ACT_LIB(Act-lib), 70=VLA_BPBJS(blob) 
        /// 80=VLA_BINARY, 90=VLA_COND(podminene vlastnosti gForGuide), 100=VLA_STATIC(anonymni trida, static text).
        /// 
        /// vazba na gincctau.typ_aut_txt
        /// </summary>
        [GKey]
        [GRequired]
        public GInt16 typ_vla;

        /// <summary>
        /// typ_vla_txt dlouhe jmeno faze
        /// </summary>
        [GLength(50)]
        public GString typ_vla_txt;

        /// <summary>
        /// vazba do ksu_ext
        /// </summary>
        public GInt16 k_v;

        /// <summary>
        /// vazba do slovniku textu
        /// </summary>
        [GLength(15)]
        public GString k_s;
    }
}
