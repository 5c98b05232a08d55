using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Code list of OAuth services; the text is required, but the variant code and symbol are
    /// optional.
    /// </summary>
    [GTable("gincose", DbRefresh=false, DbFromVersion="388.03.45.")]
    public class GReaderGincoseDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  oauth_service;      //KEY sluzba OAuth
        [GRequired, GLength(100)    ] public GString oauth_service_txt;  //text k oauth_service
                                      public GInt16  k_v;                //kod varianty
        [GLength(15)                ] public GString k_s;                //kratky symbol
    }
}
