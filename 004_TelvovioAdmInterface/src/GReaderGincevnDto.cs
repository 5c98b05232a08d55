/*
 * Row type for table gincevn: a GInt16 key and its GRequired text of GLength(50).
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gincevn")]
    public class GReaderGincevnDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  ktg_evn;        //KEY kategorie
        [GRequired, GLength(50)     ] public GString ktg_evn_txt;    //text k ktg_evn
    }
}
