/*
 * Declares the contract for the GEkosuus server type: a filtered table query plus a single-value
 * lookup.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosuus")]
    public interface IGEkosuus : IGAppLogic, IGObject
    {
        GEkosuusDataSet.SeznamDataTable GetData(params GFilter<FilterEkosuus>[] filters);

        /// <summary>
        /// Needs all three keys, ico, ucs and uus, and returns one GString.
        /// </summary>
        GString NazevUus(GString ico, GString ucs, GString uus);
    }
}
