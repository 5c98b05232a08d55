using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Phase activity is derived from submodels: active when any submodel of the given phase is
    /// active.
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGincfaz")]
    public interface IGGincfaz : IGAppLogic
    {
        /// <summary>
        /// Vrací informaci, jestli je jakýkoliv submodel fáze aktivní
        /// </summary>
        /// <param name="faze">Fáze Gincsmo.FAZE</param>
        GInt16 AktivitaFaze(GString faze);
    }
}
