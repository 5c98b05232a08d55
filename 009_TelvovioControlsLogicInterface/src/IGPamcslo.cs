using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute binds the server type by string; keep it matching.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPamcslo")]
    public interface IGPamcslo : IGAppLogic
    {
        /// <summary>
        /// Filters are optional params.
        /// </summary>
        GPamcsloDataSet.SeznamDataTable GetData(params GFilter<FilterPamcslo>[] filters);
    }
}
