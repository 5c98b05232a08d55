/*
 * Client contract for the server type named in the attribute; GetData returns a typed Seznam table
 * and takes any number of filters.
 */
namespace Telvovio.ControlsLogic.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    [ActivatedObject(@"Telvovio.ControlsLogic.Server.GWflsfsk")]
    public partial interface IGWflsfsk : IGAppLogic, IGObject
    {
        GWflsfskDataSet.SeznamDataTable GetData(params GFilter<FilterWflsfsk>[] filters);
    }
}
