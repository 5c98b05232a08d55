/*
 * Row type for table gincufu: a GInt16 key, its text, and a GRequired aktivita column.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gincufu", DbRefresh=false, DbFromVersion="386.02.32.")]
    public class GReaderGincufuDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  uroven_fun;     //KEY uroven
        [GLength(50)                ] public GString uroven_fun_txt; //text k uroven_fun
        /// <summary>
        /// Marked GRequired, unlike the text column above.
        /// </summary>
        [GRequired                  ] public GInt16  aktivita;       //aktivita
    }
}
