using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Code list of OAuth authentication types with variant code and short symbol.
    /// </summary>
    [GTable("ginctao", DbRefresh=false, DbFromVersion="388.03.45.")]
    public class GReaderAdmGinctaoDto : IGDto
    {
        /// <summary>
        /// A short key, so at most 32768 distinct non-negative codes.
        /// </summary>
        [GKey, GRequired            ] public GInt16  typ_aut_oauth;      //KEY typ autentizace OAuth
        [GRequired, GLength(100)    ] public GString typ_aut_oauth_txt;  //text k typ_aut_oauth
                                      public GInt16  k_v;                //kod varianty
        [GLength(15)                ] public GString k_s;                //kratky symbol
    }
}
