/*
 * Declares the wflcpul record, keyed on parametr alone; this 30-character key matches the parametr
 * key part in GWflsdapDto and GWflsdipDto.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflcpul", DbFromVersion = "524.01.36.")]
    public class GWflcpulDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(30)]
        public GString parametr;
        [GRequired]
        public GInt16 typ_srv;
        [GRequired]
        [GLength(254)]
        public GString param_txt;
        [GRequired]
        public GInt16 typ_prm;
    }
}
