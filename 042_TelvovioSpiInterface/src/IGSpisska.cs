using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Volby skartaèních rizení (Filtry)
    /// </summary>
    public enum KeSmazaniPoSkartRizeniFilter : int 
    {
        /// <summary>Spisovna</summary>
        ixs_ska,
        /// <summary>Skartace znak</summary>
        skar_znak
    } ;
	/// <summary>
	/// Skartaèní rízení
	/// </summary>
	[ActivatedObject("Telvovio.Spi.Server.GSpisska")]
	public interface IGSpisska : IGAppLogic 
	{
        /// <summary>
        /// Vrací sekvenèní soubor
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        GSpisskaDataSet.SeznamDataTable GetData(params GFilter<FilterSpisska>[] filters);



        /// <summary>
        /// Vrací sekvenèní soubor
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        GSpisskaDataSet.SeznamDataTable SkartacniNavrhy(params GFilter<FilterSpisska>[] filters);
	}
}
