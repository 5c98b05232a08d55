/*
 * Holds a SeznamDataTable list, the int values PocatecniPrikaz, KoncovyPrikaz and InOutType, and
 * the ImportZdActive flag, all fixed by the constructor and only read afterwards through the
 * properties.
 */
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Eko.Interface
{
    public class GExpanderDataDO
    {
        public List<GUctdrozMoreDataSet.SeznamDataTable> Masky => masky;
        /// <summary>
        /// The caller's list is stored by reference without a copy, so later changes to that list
        /// show through Masky.
        /// </summary>
        private List<GUctdrozMoreDataSet.SeznamDataTable> masky;
        public int PocatecniPrikaz => pocatecniPrikaz;
        private int pocatecniPrikaz;
        public int KoncovyPrikaz => koncovyPrikaz;
        private int koncovyPrikaz;

        public int InOutType => inOutType;
        private int inOutType;

        public bool ImportZdActive => importZdActive;
        /// <summary>
        /// The constructor always overwrites this initializer.
        /// </summary>
        private bool importZdActive = true;

        /// <summary>
        /// No argument is checked; omitting the last two gives InOutType 0 and ImportZdActive true.
        /// </summary>
        public GExpanderDataDO(List<GUctdrozMoreDataSet.SeznamDataTable> masky, int pocatecniPrikaz, int koncovyPrikaz, int inOutType = 0, bool importZdActive = true)
        {
            this.masky = masky;
            this.pocatecniPrikaz = pocatecniPrikaz;
            this.koncovyPrikaz = koncovyPrikaz;
            this.inOutType = inOutType;
            this.importZdActive = importZdActive;
        }

    }
}
