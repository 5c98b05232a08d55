using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGintcoo
    /// </summary>
	[ActivatedObject("Telvovio.Gin.Server.GGintcoo")]
	public interface IGGintcoo
    {        
        /// <summary>
        /// Načítá cookie
        /// </summary>
        /// <param name="typ">Parametr</param>
		/// <param name="mailbox">isds schránka</param>
		string NactiCookieIsds(int typ, GString mailbox);
        
        /// <summary>
        /// Ukládá cookie
        /// </summary>
        /// <param name="typ">Parametr</param>
		/// <param name="mailbox">isds schránka</param>
		/// <param name="cookie">cookie</param>
		bool UlozCookieIsds(int typ, GString mailbox, string cookie);
	}
}
