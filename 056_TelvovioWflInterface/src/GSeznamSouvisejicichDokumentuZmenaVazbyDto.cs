using System.Security.Policy;
using Telvovio.General;
//using Telvovio.Tools.DopisOnline; // namespace declared by no part

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Same link data plus a free-text reason for changing the link type.
    /// </summary>
    public class GSeznamSouvisejicichDokumentuZmenaVazbyDto : GSeznamSouvisejicichDokumentuDto
    {
        /// <summary>
        /// A plain public field, not a G-typed property, so it may be null and has no length
        /// attribute.
        /// </summary>
        public string duvod;

    }
}
