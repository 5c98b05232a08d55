using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Serverový logický objekt úrovní utajení
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGincstu")]
    public interface IGGincstu : IGAppLogic
    {
        /// <summary>
        /// Vrací maximální stupeň utajení (číselný) dle stupně utajení originálu (jeho id původního stupně utajení)
        /// </summary>
        /// <param name="stUtajIdOrig"></param>
        /// <returns></returns>
        GInt16 GetMaxStupenUtajeniDleOrig(GInt16 stUtajIdOrig);
    }
}
