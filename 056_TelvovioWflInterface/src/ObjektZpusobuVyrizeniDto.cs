using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt způsobu vyřízení.
    /// </summary>
    public class ObjektZpusobuVyrizeniDto : IGDto
    {
        /// <summary>
        /// Způsob vyřízení.
        /// </summary>
        public GString zp_vyriz { get; set; }
    }
}
