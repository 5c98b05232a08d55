/*
 * Declares the contract for the GEkosucs server type: a filtered table query plus a lookup by the
 * ico and ucs pair.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosucs")]
    public interface IGEkosucs : IGAppLogic, IGObject
    {
        GEkosucsDataSet.SeznamDataTable GetData(params GFilter<FilterEkosucs>[] filters);
        /// <summary>
        /// Returns a single GString for one ico and ucs pair instead of a table.
        /// </summary>
        GString NazevUcs(GString ico, GString ucs);
    }
}
