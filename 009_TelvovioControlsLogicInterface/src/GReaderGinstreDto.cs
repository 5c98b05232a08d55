/*
 * Describes the ginstre table as a DTO keyed by a required 12-character ixs_tre; unlike the other
 * GTable DTOs here, its attribute sets no DbFromVersion. Required columns are marked only by
 * GRequired, and every string declares a GLength limit.
 */
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    [GTable("ginstre", DbRefresh = false)]
    public class GReaderGinstreDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_tre;
        [GLength(16)]
        public GString zkratka;
        [GRequired]
        [GLength(50)]
        public GString nazev;
        [GLength(254)]
        public GString poznamka;
        /// <summary>
        /// Both dat_od and dat_do are required GDate values; the class itself checks no relation
        /// between them.
        /// </summary>
        [GRequired]
        public GDate dat_od;
        [GRequired]
        public GDate dat_do;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
        [GRequired]
        [GLength(12)]
        public GString ixs_isu;
        [GLength(5)]
        public GString spis_pl;
        [GLength(50)]
        public GString spis_znak;
        [GLength(50)]
        public GString spis_znak_spis;
        [GLength(50)]
        public GString spis_znak_kopie;
        [GLength(12)]
        public GString ixs_su_pod;
        [GLength(12)]
        public GString ixs_fun_pod;
        [GLength(10)]
        public GString spis_graf;
        [GLength(10)]
        public GString spis_graf_v;
        /// <summary>
        /// ico has the same required 10-character declaration as the key column of
        /// GReaderGinsicoDto.
        /// </summary>
        [GRequired]
        [GLength(10)]
        public GString ico;
        [GRequired]
        [GLength(12)]
        public GString ixs_ext_ess;
    }
}
