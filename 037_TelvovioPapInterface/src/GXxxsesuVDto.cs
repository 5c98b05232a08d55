/*
 * Holds one ESU record; most fields from dat_pis onward are preset, so a new instance is filled
 * in, while the first six fields start at their type defaults.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GXxxsesuVDto: IGDto
    {
        public GString ixs_esu;
        public GString nazev;
        public GString naz_prj;
        public GString misto_pod;
        public GString esu_txt;
        public GString ico;
        public GDateTime dat_pis = new GDateTime();
        public GDate dat_jis = new GDate();
        public GString prijal = new GString("");
        public GString cj_vz = new GString();
        public GString cj_dgr = new GString();
        public GString cj_po = new GString();
        public GString popis = new GString("");
        public GInt16 s_spis = new GInt16();
        public GInt16 s_jis = new GInt16();
        public GString s_jis_txt = new GString("");
        public GString ixs_pri = new GString("");
        /// <summary>
        /// ktg_typ and cis_por start at -1, not 0, while s_spis and s_jis use the parameterless
        /// constructor.
        /// </summary>
        public GInt16 ktg_typ = new GInt16(-1);
        public GInt16 por_cis_nab;
        public GInt32 cis_por = new GInt32(-1);
    }
}
