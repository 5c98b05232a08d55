using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Serverový logický objekt přístupu do gexrdbo
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGexrdbo")]
    public interface IGGexrdbo : IGAppLogic
    {
        /// <summary>
        /// Vrací nový unikátní identifikátor pro gexrdbo. 
        /// </summary>
        /// <returns></returns>
        GString GetNewId();
    }
}
