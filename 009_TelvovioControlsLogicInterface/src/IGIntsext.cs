using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string binds the server class; the compiler cannot verify it.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GIntsext")]
    public interface IGIntsext : IGAppLogic
    {
        /// <summary>
        /// The params filter array may be empty.
        /// </summary>
        GIntsextDataSet.SeznamDataTable GetData(params GFilter<FilterIntsext>[] filters);
    }
}
