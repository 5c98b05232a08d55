using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Unlike its siblings this contract extends IGObject, not IGAppLogic.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GRozsden")]
    public interface IGRozsden : IGObject
    {
        /// <summary>
        /// Returns RozsdenDataTable; filters are optional params.
        /// </summary>
        GRozsdenDataSet.RozsdenDataTable GetData(params GFilter<FilterRozsden>[] filters);
    }
}
