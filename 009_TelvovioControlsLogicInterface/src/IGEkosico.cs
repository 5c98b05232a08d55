/*
 * Declares the contract for the GEkosico server type: a filtered table query plus a single lookup
 * by ico.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosico")]
    public interface IGEkosico : IGAppLogic, IGObject
    {
        GEkosicoDataSet.SeznamDataTable GetData(params GFilter<FilterEkosico>[] filters);

        /// <summary>
        /// Takes one GString ico and returns a GString, unlike GetData which returns a whole table.
        /// </summary>
        GString NazevIco(GString ico);
    }
}
