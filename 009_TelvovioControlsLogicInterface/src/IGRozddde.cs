using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is named by string; keep it in step on rename.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GRozddde")]
    public interface IGRozddde : IGAppLogic
    {
        /// <summary>
        /// Returns a table from GRozUctSubradyDataSet, not a data set named after this contract.
        /// </summary>
        GRozUctSubradyDataSet.SeznamDataTable GetData(params GFilter<FilterRozddde>[] filters);
    }
}
