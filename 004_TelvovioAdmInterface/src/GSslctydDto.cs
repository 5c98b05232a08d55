using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Code list for day types stored in typ_den.
    /// </summary>
    [GTable("sslctyd")]
    public class GSslctydDto : IGDto
    {
        #region KEY
        [GKey, GRequired] public GInt16 typ_den;    //KEY typ dne
        #endregion
        [GLength(50)] public GString typ_den_txt;    //text k typu dne
        public GInt16 k_v;          //kod varianty
        [GLength(15)] public GString k_s;//kratky symbol
    }
}
