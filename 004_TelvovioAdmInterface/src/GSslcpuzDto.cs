using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Code list for day closing states stored in priz_uzav.
    /// </summary>
    [GTable("sslcpuz")]
    public class GSslcpuzDto : IGDto
    {
        #region KEY
        [GKey, GRequired] public GInt16 priz_uzav;  //KEY stav uzavreni dne
        #endregion
        [GLength(50)] public GString priz_uzav_txt;  //text k priz_uzav
        public GInt16 k_v;          //kod varianty
        [GLength(15)] public GString k_s;//kratky symbol
    }
}
