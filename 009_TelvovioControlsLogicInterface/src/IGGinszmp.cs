using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is named by string, which refactoring tools do not follow.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinszmp")]
    public interface IGGinszmp : IGAppLogic
    {
        /// <summary>
        /// Callers may omit filters.
        /// </summary>
        GGinszmpDataSet.SeznamDataTable GetData(params GFilter<FilterGinszmp>[] filters);
    }
}
