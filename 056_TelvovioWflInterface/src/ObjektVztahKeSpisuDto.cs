using Telvovio.Ginis.DbModel;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt vztahu ke spisu.
    /// </summary>
    public class ObjektVztahKeSpisuDto : IGDto
    {
        /// <summary>
        ///Vztah ke spisu.
        /// </summary>
        public GInt16 vztah_spis { get; set; }
    }
}
