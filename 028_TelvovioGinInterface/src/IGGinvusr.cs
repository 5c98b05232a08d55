using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinvusr
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinvusr")]
    public interface IGGinvusr : IGAppLogic
    {

		/// <summary>
		/// Vrací funkce pro skupinu
		/// </summary>
		/// <param name="filtry">Filtry</param>
		/// <returns>Dataset</returns>
		FunkceKonfigSkupinDataSet SeznamSVazbouNaFunkce(params GFilter<FilGinvusr>[] filtry);

		/// <summary>
		/// Zaklada novou vazbu na funkci.
		/// </summary>
		void ZalozVazbu(GString ixsUsr, GString ixsFun, GInt16 aktivita);
		/// <summary>
		/// Edituje vazbu na existující funkci.
		/// </summary>
		void EditujVazbu(GString ixsUsr, GString ixsFun, GInt16 aktivita);

    }
}
