/*
 * Declares the contract for the GEkoscss server type, pairing a filtered query with a method that
 * accepts a new row.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoscss")]
    public interface IGEkoscss : IGAppLogic, IGObject
    {
        GEkoscssDataSet.SeznamDataTable GetData(params GFilter<FilterEkoscss>[] filters);
        /// <summary>
        /// Takes a SeznamRow of the same data set type that GetData returns, so a row can be built
        /// against that table's schema.
        /// </summary>
        void NewSs(GEkoscssDataSet.SeznamRow row);
    }
}
