/*
 * Carries one recognition request keyed by ixs_ulo. It holds a state, a change time and the
 * changer, plus arrays of recognized items and item groups that are filled apart from the
 * constructors.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
    public class GAIRecognizeRequestDto:IGDto
    {
        [GKey, GIxs(false, 0)] public GString ixs_ulo { get; set; }
        public GGincsvyEnum stav_vytez { get; set; }
        public GDateTime dat_zmena { get; set; }
        [GIxs(false, 0)] public GString zmenu_prov { get; set; }
        /// <summary>
        /// Neither constructor sets this array or RecognizedItemGroups, so callers assign them
        /// after construction.
        /// </summary>
        public GAIRecognizedItemDto[] RecognizedItems { get; set; }
        public GAIRecognizedItemGroupDto[] RecognizedItemGroups { get; set; }

        public GAIRecognizeRequestDto()
        {

        }

        /// <summary>
        /// Sets only the four scalar properties; chaining to this() runs the empty constructor
        /// first.
        /// </summary>
        public GAIRecognizeRequestDto(
            GString ixs_ulo, 
            GGincsvyEnum stav_vytez, 
            GDateTime dat_zmena, 
            GString zmenu_prov):this()
        {
            this.ixs_ulo = ixs_ulo;
            this.stav_vytez = stav_vytez;
            this.dat_zmena = dat_zmena;
            this.zmenu_prov = zmenu_prov;
        }
    }
}
