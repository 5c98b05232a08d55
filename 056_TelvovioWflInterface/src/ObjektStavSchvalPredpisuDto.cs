using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt stav schválení předpisu.
    /// </summary>
    public class ObjektStavSchvalPredpisuDto : IGDto
    {
        /// <summary>
        /// Stav schválení předpisu.
        /// </summary>
        public GInt16 stav_vyriz { get; set; }
    }
}
