/*
 * Row type for table gincren, keyed by a GInt16 code whose text column is GRequired and set to
 * GLength(50).
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("gincren", DbRefresh=false, DbFromVersion="390.02.33.")]
    public class GReaderAdmGincrenDto : IGDto
    {
        [GKey, GRequired            ] public GInt16  rezim_nakl;     //KEY rezim nakladani
        [GRequired, GLength(50)     ] public GString rezim_nakl_txt; //text k rezim_nakl
                                      public GInt16  k_v;            //kod varianty
        [GLength(15)                ] public GString k_s;            //kratky symbol
                                      /// <summary>
                                      /// Has no attributes, unlike the columns above it.
                                      /// </summary>
                                      public GInt32  rezim_nakl_rsx;
    }
}
