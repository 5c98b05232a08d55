using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is bound by string; keep the names aligned.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPokcdas")]
    public interface IGPokcdas : IGAppLogic
    {
        /// <summary>
        /// The row table here is PokcdasDataTable, not a Seznam table.
        /// </summary>
        GPokcdasDataSet.PokcdasDataTable GetData(params GFilter<FilterPokcdas>[] filters);
    }
}
