using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// class describes search data from DB table EKO_EK_DOK for IXP.ZOWA.EKO.AC 
    /// </summary>
    public class GSearchAcData : IGDto
    {
        public GString ac;          // DB column EK_DOK_H.AC 
        /// <summary>
        /// Not tied to a DB column here; travels with the AC code in each item.
        /// </summary>
        public GString ixp_den;
    }
}
