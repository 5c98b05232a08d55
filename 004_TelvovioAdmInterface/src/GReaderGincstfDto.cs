/*
 * Row type for table gincstf: a GInt16 key with a GLength(50) text column that lacks GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gincstf", DbRefresh=false, DbFromVersion="386.02.32.")]
    public class GReaderGincstfDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  status_fun;     //KEY status
        [GLength(50)                ] public GString status_fun_txt; //text k status_fun
    }
}
