using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinsusr
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinsusr")]
    public interface IGGinsusr : IGAppLogic
    {
		/// <summary>
		/// Vrací detail konfigurační skupiny uživatelů
		/// </summary>
		/// <returns>Detail skupiny</returns>
		DetailKonfigSkupinyDataSet Detail(GString ixsUsr);

		/// <summary>
		/// Vrací seznam konfiguračních skupin
		/// </summary>
		/// <param name="filtry">Filtr</param>
		/// <returns>Dataset</returns>
		SeznamKonfigSkupinDataSet Seznam(params GFilter<FilGinsusr>[] filtry);

		/// <summary>
		/// Ověřuje existenci skupiny
		/// </summary>
		/// <param name="ixsUsr">Ixs KS</param>
		/// <param name="throwNotFoundExc">Jestli se má házet výjimka v případě, že se nenajde</param>
		/// <returns>Jestli skupina existuje</returns>
		bool Existuje(GString ixsUsr, bool throwNotFoundExc);

    }
}
