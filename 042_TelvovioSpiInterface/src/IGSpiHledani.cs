using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
	/// <summary>
	/// Vyhledávání v modulu Spisovna
	/// </summary>
	[ActivatedObject("Telvovio.Spi.Server.GSpiHledani")]
	public interface IGSpiHledani : IGAppLogic 
	{     
            /// <summary>
            /// Vyhledá Identifikátor balíku
            /// </summary>
            /// <param name="_porCislo">Po?adové èíslo záznamu</param>
            /// <param name="_rok">Rok vzniku záznamu</param>
            /// <param name="_ixsSpi">Identifikátor spisovny</param>
            /// <returns>Vrací identifikátor nalezeného balíku</returns>
            GString HledatBalik(GInt32 _porCislo, GInt16 _rok, GString _ixsSpi);
	}
}
