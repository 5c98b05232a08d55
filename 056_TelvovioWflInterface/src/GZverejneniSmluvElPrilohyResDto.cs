using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Returns the three attachment lists separately; tableZverejnene and tableVybrane are
    /// selections drawn from tableOrig, so callers match entries by their keys.
    /// </summary>
    public class GZverejneniSmluvElPrilohyResDto:IGDto
    {
        /// <summary>
        /// seznam vsech el. priloh odesilatele
        /// </summary>
        public List<GSeznamElPrilohDto> tableOrig;
       
        /// <summary>
        /// seznam vybranych el. priloh ze seznamu odesilatele, ktere se budou zverejnovat 
        /// </summary>
        public List<GSeznamZverejnenychElSouboruDto> tableZverejnene;

        /// <summary>
        /// seznam priloh pisemnosti, ktere jsou vybrane z tableOrig, ale chybi im nektere atributy pro zverejneni
        /// </summary>
        public List<GSeznamPrilohPisemnostiDto> tableVybrane;
    }
}
