using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     pro gdpr
    /// </summary>
    public class GEsuZastupnaOsobaGdprDto : IGDto
    {
        /// <summary>
        ///     ixp
        /// </summary>
        [GLength(12)]
        public GString ixp;
    }
}
