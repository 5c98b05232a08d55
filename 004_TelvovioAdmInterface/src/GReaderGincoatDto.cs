using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Code list of OAuth token types; the text is required, but the variant code and symbol are
    /// optional.
    /// </summary>
    [GTable("gincoat", DbRefresh=false, DbFromVersion="388.03.45.")]
    public class GReaderGincoatDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  oa_token_typ;       //KEY typ tokenu
        [GRequired, GLength(100)    ] public GString oa_token_typ_txt;   //text k oa_token_typ
                                      public GInt16  k_v;                //kod varianty
        [GLength(15)                ] public GString k_s;                //kratky symbol
    }
}
