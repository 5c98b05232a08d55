/*
 * Declares the contract for the GEkoskos server type, pairing a filtered query with a method that
 * accepts a new row.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoskos")]
    public interface IGEkoskos : IGAppLogic, IGObject
    {
        GEkoskosDataSet.SeznamDataTable GetData(params GFilter<FilterEkoskos>[] filters);
        /// <summary>
        /// Takes a SeznamRow of the same data set type that GetData returns, so a row can be built
        /// against that table's schema.
        /// </summary>
        void NewKs(GEkoskosDataSet.SeznamRow row);
    }
}
