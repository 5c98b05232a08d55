using Telvovio.General; 
using Telvovio.General.DataAccess; 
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
