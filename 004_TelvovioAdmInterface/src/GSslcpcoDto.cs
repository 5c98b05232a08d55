using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Code list for priz_cj_only values used by the settlement methods table.
    /// </summary>
    [GTable("sslcpco")]
    public class GSslcpcoDto : IGDto
    {
        #region KEY
        [GKey, GRequired] public GInt16 priz_cj_only;   //KEY spisovy znak jen pro evidenci
        #endregion
        [GRequired, GLength(50)] public GString priz_cj_only_txt;   //text k priz_cj_only
        public GInt16 k_v;              //kod varianty
        [GLength(15)] public GString k_s;    //kratky symbol
    }
}
