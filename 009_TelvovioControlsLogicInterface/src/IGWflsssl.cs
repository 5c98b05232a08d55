/*
 * Client contract for the server type named in the attribute; GetData returns a typed Seznam table
 * and takes any number of filters.
 */
namespace Telvovio.ControlsLogic.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflsssl")]
    public partial interface IGWflsssl : IGAppLogic, IGObject
    {
        GWflssslDataSet.SeznamDataTable GetData(params GFilter<FilterWflsssl>[] filters);
    }
}
