using Telvovio.Ginis.DbModel;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt typu spisu.
    /// </summary>
    public class ObjektTypSpisuDto : IGDto
    {
        /// <summary>
        /// Typ spisu.
        /// </summary>
        public GInt16 typ_spis { get; set; }
    }
}
