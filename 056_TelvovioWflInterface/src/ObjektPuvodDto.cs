using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datový objekt původu spisu a dokumentu.
    /// </summary>
    public class ObjektPuvodDto : IGDto
    {
        /// <summary>
        /// Původ.
        /// </summary>
        public GInt32 puvod { get; set; }
    }
}
