using Telvovio.Ginis.DbModel;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt způsobu doručení .
    /// </summary>
    public class ObjektZpusobuDoruceniDto : IGDto
    {
        /// <summary>
        /// Způsob doručení.
        /// </summary>
        public GInt32 zpusob_dor { get; set; }
    }
}
