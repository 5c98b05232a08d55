/*
 * Row type for table wflcpak: a GInt16 key and its GRequired GLength(100) text.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflcpak")]
    public class GReaderWflcpakDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  priz_akr;       //KEY priznak
        [GRequired, GLength(100)    ] public GString priz_akr_txt;   //text k priz_akr
    }
}
