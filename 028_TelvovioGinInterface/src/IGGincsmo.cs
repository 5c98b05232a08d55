using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Logický objekt pro aktivity submodelu.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGincsmo")]
    public interface IGGincsmo : IGAppLogic
    {
        /// <summary>
        /// Získá aktivitu daného submodelu.
        /// </summary>
        /// <param name="submodel">Kód submodelu. Seznam dostupných submodelů je v číselníku GINCSMO.</param>
        GInt16 GetSubmodelActivity(GString submodel);
    }
}
