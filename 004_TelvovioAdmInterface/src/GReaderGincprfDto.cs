/*
 * Row type for table gincprf: a GInt16 key plus a text column that is not GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gincprf", DbRefresh=false, DbFromVersion="386.02.32.")]
    public class GReaderGincprfDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  pri_fun;        //KEY
        [GLength(50)                ] public GString pri_fun_txt;    //text k pri_fun
    }
}
