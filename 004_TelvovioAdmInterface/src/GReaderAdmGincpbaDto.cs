/*
 * Row type for the gincpba table: a GInt16 key with its text, plus k_v, k_s and a GInt32 column
 * with no attributes.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gincpba", DbRefresh=false, DbFromVersion="388.03.53.")]
    public class GReaderAdmGincpbaDto : IGDto
    {
        /// <summary>
        /// This is the only GKey in the class, so the key has a single column.
        /// </summary>
        [GKey, GRequired            ] public GInt16  priz_ba;        //KEY priznak
        [GLength(50)                ] public GString priz_ba_txt;    //text k priz_ba
                                      public GInt16  k_v;            //kod varianty
        [GLength(15)                ] public GString k_s;            //kratky symbol
                                      public GInt32  priz_ba_rsx;
    }
}
