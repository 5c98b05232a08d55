using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt vztahu k CJ.
    /// </summary>
    public class ObjektVztahuKCjDto : IGDto
    {
        /// <summary>
        /// Vztah k CJ.
        /// </summary>
        public GInt16 priz_cj { get; set; }
    }
}
