namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// Filter of the evzskpu list (GEvzskpuDto). GPapDashBoardService names it as the request type of its NEN history
	/// query, which filters nothing through it; the key is the list's code.
	/// </summary>
	public enum FilEvzskpu
	{
		kat_pru
	}
}
