using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute binds the server type by string; keep both names aligned.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinssfu")]
    public interface IGGinssfu : IGAppLogic
    {
        /// <summary>
        /// Filters are params and may be omitted.
        /// </summary>
        GGinssfuDataSet.SeznamDataTable GetData(params GFilter<FilterGinssfu>[] filters);
    }
}
