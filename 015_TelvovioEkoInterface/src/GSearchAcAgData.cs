using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// class describes search data from DB table EKO_EK_DOK for IXP.ZOWA.EKO.AC and IXP.ZOWA.EKO.AG 
    /// </summary>
    public class GSearchAcAgData : IGDto
    {
        public GString ac_ag;                                       // DB column EK_DOK_H.AC_AG
        /// <summary>
        /// Not mapped to a DB column here, unlike ac_ag; carried alongside the code in every item.
        /// </summary>
        public GString ixp_den;
    }
}
