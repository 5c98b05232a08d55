/*
 * Declares the contract for the GEkosnks server type: a filtered table query plus two keyed
 * lookups returning single values.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosnks")]
    public interface IGEkosnks : IGAppLogic, IGObject
    {
        GEkosnksDataSet.SeznamDataTable GetData(params GFilter<FilterEkosnks>[] filters);

        /// <summary>
        /// Keyed by the ico and nks pair; returns a GString.
        /// </summary>
        GString NazevNks(GString ico, GString nks);
        /// <summary>
        /// Keyed by ico, ucs, nks and a GInt16 rok, and returns a GInt16 rather than a string.
        /// </summary>
        GInt16 RezimFin(GString ico, GString ucs, GString nks, GInt16 rok);
    }
}
