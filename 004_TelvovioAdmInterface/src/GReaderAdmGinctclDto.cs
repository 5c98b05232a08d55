/*
 * Row type for table ginctcl: a GInt16 key and its text, k_v, k_s, plus a GRequired aktivita
 * column.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginctcl", DbRefresh=false, DbFromVersion="388.03.45.")]
    public class GReaderAdmGinctclDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  typ_cloudu;     //KEY typ cloudu
        [GRequired, GLength(100)    ] public GString typ_cloudu_txt; //text k typ_cloudu
                                      public GInt16  k_v;            //kod varianty
        [GLength(15)                ] public GString k_s;            //kratky symbol
        /// <summary>
        /// The only column besides the key and its text that is marked GRequired.
        /// </summary>
        [GRequired                  ] public GInt16  aktivita;       //aktivita
    }
}
