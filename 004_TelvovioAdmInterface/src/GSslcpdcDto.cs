using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Code list for priz_den_cj values used in the registry day table.
    /// </summary>
    [GTable("sslcpdc")]
    public class GSslcpdcDto : IGDto
    {
        #region KEY
        [GKey, GRequired] public GInt16 priz_den_cj;    //KEY priznak generovani CJ od 1 v kazdem dni
        #endregion
        [GLength(50)] public GString priz_den_cj_txt;    //text k priz_den_cj
        public GInt16 k_v;             //kod varianty
        [GLength(15)] public GString k_s;   //kratky symbol
    }
}
