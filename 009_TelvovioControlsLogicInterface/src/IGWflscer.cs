/*
 * Client contract for the server type named in the attribute; GetData returns a typed Seznam table
 * and takes any number of filters.
 */
namespace Telvovio.ControlsLogic.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflscer")]
    public partial interface IGWflscer : IGAppLogic, IGObject
    {
        /// <summary>
        /// A call with no filter arguments passes an empty array.
        /// </summary>
        GWflscerDataSet.SeznamDataTable GetData(params GFilter<FilterWflscer>[] filters);
    }
}
