/*
 * Declares a data object tied by the GTable attribute to Ginsurp, whose fields carry GKey,
 * GRequired and GLength attributes.
 */
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    [GTable("Ginsurp")]
    public class GGinsurpDto : IGDto
    {
        /// <summary>
        /// Only ur_pri carries GKey, and only popis and poznamka lack GRequired.
        /// </summary>
        [GKey]
        [GRequired]
        public GInt16 ur_pri;

        [GRequired]
        [GLength(50)]
        public GString ur_pri_txt;

        [GLength(2000)]
        public GString popis;

        [GLength(254)]
        public GString poznamka;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }
}
