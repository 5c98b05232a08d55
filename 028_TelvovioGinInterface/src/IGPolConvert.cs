using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Služby pro konverzi/porovnání položek na/s rozdílnými RGS.
	/// </summary>
	[ActivatedObject("Telvovio.Gin.Server.GPolConvert")]
	public interface IGPolConvert : IGAppLogic
	{
        /// <summary>
        /// Převede řetězec položky dokumentu z jednoho rejstříku do druhého.
        /// </summary>
        /// <param name="regIn">Vstupní REG.</param>
        /// <param name="regOut">Výstupní REG.</param>
        /// <param name="polToConvert">Vstupní text.</param>
        /// <returns>Výstupní text.</returns>
        string GetPolozkaString(EsuRegistry regIn, EsuRegistry regOut, string polToConvert);
	}
}
