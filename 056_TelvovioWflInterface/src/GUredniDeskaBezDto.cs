/*
 * Describes one row of the Seznam table of UredniDeskaBezDataSet as fields only. GRequired marks
 * ixs_ulo, por_cislo, vyveseno_dne and nazev, and GLength caps each string field.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [GModelProvider(typeof(UredniDeskaBezDataSet.SeznamRow))]
    [GTable("Seznam")]
    public class GUredniDeskaBezDto : IGDto
    {
        [GRequired]
        [GLength(12)]
        public GString ixs_ulo;
        
        [GRequired]
        public GInt32 por_cislo;
        
        [GRequired]
        public GDate vyveseno_dne;
        
        /// <summary>
        /// sejmuto_dne is the only date without GRequired.
        /// </summary>
        public GDate sejmuto_dne;

        [GLength(50)]
        public GString stav;

        [GLength(50)]
        public GString deska;
        
        [GLength(50)]
        public GString kategorie;
        
        [GRequired]
        [GLength(254)]
        public GString nazev;
        
        [GLength(254)]
        public GString popis;
        
        [GLength(254)]
        public GString navrhl;

        [GLength(254)]
        public GString vyvesil;
    };
}
