using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Class describes search data from DB table EKO_IXP_DEN_OPIS for IXP.ZOWA.EKO.VS
    /// </summary>
    public class GSearchVsData : IGDto
    {
        /// <summary>
        /// An array, unlike ac and ac_ag, so one item can hold several VS values.
        /// </summary>
        public GString[] vs;                                       // DB column IXP_DEN_OPIS.VS
        public GString ixp_den;
    }
}
