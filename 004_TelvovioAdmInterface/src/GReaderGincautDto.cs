/*
 * Row type for table gincaut with only a GInt16 key and its GRequired text.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gincaut")]
    public class GReaderGincautDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  typ_aute;       //KEY typ
        [GRequired, GLength(100)    ] public GString typ_aute_txt;   //text k typ_aute
    }
}
