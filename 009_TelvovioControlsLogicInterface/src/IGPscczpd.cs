using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is named by string; a rename needs this edit.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPscczpd")]
    public interface IGPscczpd : IGAppLogic
    {
        /// <summary>
        /// Filters are optional params.
        /// </summary>
        GPscczpdDataSet.SeznamDataTable GetData(params GFilter<FilterPscczpd>[] filters);
    }
}
