using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Serverový logický objekt tipů
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinTipy")]
    public interface IGGinTipy : IGAppLogic
    {
        /// <summary>
        /// Načte tipy podle zadaných UDATIP.
        /// </summary>
        /// <param name="udatip">Identifikátory tipů</param>
        GString[] NactiTipy(params GString[] udatip);

        /// <summary>
        /// Vrací pole typů s UDATIP, které aktivují moduly v GINISu.
        /// Korektní je použít tip v objektu GApplicationManageru.
        /// </summary>
        GString[] NactiTipyStartuModulu();
    }
}
