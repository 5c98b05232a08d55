using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is named by string only; a rename needs this edit.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinssbu")]
    public interface IGGinssbu : IGAppLogic
    {
        /// <summary>
        /// Zero filters is a legal call; the result is the Seznam table.
        /// </summary>
        GGinssbuDataSet.SeznamDataTable GetData(params GFilter<FilterGinssbu>[] filters);
    }
}
