/*
 * Row type for table gincpri, keyed by a GInt16 value, with a GLength(50) text column that lacks
 * GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gincpri", DbRefresh=false, DbFromVersion="386.02.32.")]
    public class GReaderGincpriDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  priorita_max;       //KEY maximalni priorita
        [GLength(50)                ] public GString priorita_max_txt;   //text k priorita_max
    }
}
