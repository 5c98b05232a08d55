/*
 * Serializable holder for one detail row of a typed dataset; the parameterless constructor leaves
 * that row null.
 */
using System;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Detail žádostí o konverzi
    /// </summary>
    [Serializable]
    public class GDetailZadostiOKonverzi
    {
        public GDetailZadostiOKonverziDataSet.DetailZadostiOKonverziRow DetailZadostiOKonverzi;
        public GDetailZadostiOKonverzi()
        {
        }
        /// <summary>
        /// Keeps the given row by reference.
        /// </summary>
        public GDetailZadostiOKonverzi(GDetailZadostiOKonverziDataSet.DetailZadostiOKonverziRow detailZadostiOKonverzi)
        {
            this.DetailZadostiOKonverzi = detailZadostiOKonverzi;
        }

    }
}
