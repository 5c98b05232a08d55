/*
 * Declares the contract for the GEkoscsk server type, pairing a filtered query with a method that
 * accepts a new row.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoscsk")]
    public interface IGEkoscsk : IGAppLogic, IGObject
    {
        GEkoscskDataSet.SeznamDataTable GetData(params GFilter<FilterEkoscsk>[] filters);
        /// <summary>
        /// Takes a SeznamRow of the same data set type that GetData returns, so a row can be built
        /// against that table's schema.
        /// </summary>
        void NewSk(GEkoscskDataSet.SeznamRow row);
    }
}
