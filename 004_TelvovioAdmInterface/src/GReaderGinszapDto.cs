/*
 * Row type for table ginszap, keyed by a GLength(12) string, with its category, name and aktivita
 * columns all GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginszap", DbRefresh=false, DbFromVersion="386.02.32.")]
    public class GReaderGinszapDto : IGDto
    {
        [GKey, GRequired, GLength(12)] public GString ixs_zap;       //KEY
        [GRequired                   ] public GInt16  ktg_zap;       //kategorie
        /// <summary>
        /// GLength(1000), far above the other name columns here.
        /// </summary>
        [GRequired, GLength(1000)    ] public GString nazev;         //nazev
        [GRequired                   ] public GInt16  aktivita;      //aktivita
    }
}
