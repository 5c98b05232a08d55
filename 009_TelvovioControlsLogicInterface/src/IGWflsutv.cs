/*
 * Client contract for the server type named in the attribute; GetData returns a typed Seznam table
 * and takes any number of filters.
 */
namespace Telvovio.ControlsLogic.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflsutv")]
    public partial interface IGWflsutv : IGAppLogic, IGObject
    {
        GWflsutvDataSet.SeznamDataTable GetData(params GFilter<FilterWflsutv>[] filters);
    }
}
