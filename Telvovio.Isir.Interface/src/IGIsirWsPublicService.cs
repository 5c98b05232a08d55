namespace Telvovio.Isir.Interface
{
	/// <summary>
	/// The public web service of the insolvency register (ISIR) as the gateway (031 IsirWsPublicService) offers it:
	/// the register's events after the given event id (idPodnetu), with the status of the answer.
	/// </summary>
	public interface IGIsirWsPublicService
	{
		isirWsPublicData[] getIsirWsPublicPodnetId(long idPodnetu, out isirWsPublicStatus status);
	}
}
