/*
 * Declares the row shape for the table named SeznamDruhuPrideleni as public fields with attributes
 * and no logic.
 */
namespace Telvovio.Wfl.Interface
{
    [Telvovio.General.GTable("SeznamDruhuPrideleni")]
    public class SeznamDruhuPrideleniDto : Telvovio.General.IGDto
    {
        [Telvovio.General.GRequired(false)]
        public Telvovio.General.GInt16 duvod_pri;

        [Telvovio.General.GRequired(false)]
        [Telvovio.General.GLength(50)]
        public Telvovio.General.GString duvod_pri_txt;

        /// <summary>
        /// Only k_v and k_s lack GRequired(false); every other field in this class carries it.
        /// </summary>
        public Telvovio.General.GInt16 k_v;

        [Telvovio.General.GLength(15)]
        public Telvovio.General.GString k_s;

        [Telvovio.General.GRequired(false)]
        public Telvovio.General.GInt16 aktivita;

        [Telvovio.General.GRequired(false)]
        public Telvovio.General.GDateTime dat_zmena;

        /// <summary>
        /// zmenu_prov declares the same GLength of 12 as the identifier fields in GSpitkonDto.
        /// </summary>
        [Telvovio.General.GRequired(false)]
        [Telvovio.General.GLength(12)]
        public Telvovio.General.GString zmenu_prov;
    }
}
