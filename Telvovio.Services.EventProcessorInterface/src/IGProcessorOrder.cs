namespace Telvovio.Services.EventProcessorInterface
{
	/// <summary>
	/// Objednávka systémového procesoru, na jejímž základě procesor spouští akci události
	/// (předává se providerovi akce v konstruktoru).
	/// </summary>
	public interface IGProcessorOrder
	{
	}
}
