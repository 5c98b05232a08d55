/*
 * Row type for table ginsspu, keyed by a GLength(12) string.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginsspu", DbRefresh=false, DbFromVersion="386.02.32.")]
    public class GReaderGinsspuDto : IGDto
    {
        /// <summary>
        /// Has the same type and GLength(12) as the ixs_spu column of GSslsspzDto.
        /// </summary>
        [GKey, GRequired, GLength(12)] public GString ixs_spu;       //KEY
        [GLength(16)                 ] public GString zkratka;       //zkratka
        [GRequired, GLength(100)     ] public GString nazev;         //nazev
        [GRequired                   ] public GInt16  aktivita;      //aktivita
        [GRequired                   ] public GInt16  ktg_spu;       //kategorie
                                       /// <summary>
                                       /// Has no GLength, unlike every other string column in this
                                       /// class.
                                       /// </summary>
                                       public GString ktg_spu_txt;   //text k ktg_spu
    }
}
