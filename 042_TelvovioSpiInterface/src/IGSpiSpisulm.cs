using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Spi.Interface
{
	/// <summary>
	/// Info o stavu uložení
	/// </summary>
	[ActivatedObject("Telvovio.Spi.Server.GSpiSpisulm")]
	public interface IGSpiSpisulm : IGAppLogic 
	{            
        /// <summary>
        /// Vrací sekvenèní soubor
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        GSpisulmDataSet.SeznamDataTable GetData(params GFilter<FilterSpisulm>[] filters);
	}
}
