using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// This is the only contract here with settable state alongside its read method.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinssoz")]
    public interface IGGinssoz : IGAppLogic
    {
        bool IncludeNotSpecified { get; set; }

        GGinssozDataSet.SeznamDataTable GetData(params GFilter<FilterGinssoz>[] filters);
    }
}
