namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// The filter of the proposals lists (IGPapNavrhy, IGPapNavrhyProhl) and of the services on them (038
	/// GPapSchvaleniService, GPapUkonceniService, GPapHromadneOperaceService …): ProposalFilter's keys and the two
	/// GPapNavrhyService reads (the file mark and the book).
	/// </summary>
	public enum FilNavrhy
	{
		ixs_pri
		,ixp_den
		,SpisovaZnacka
		,Densik
	}
}
