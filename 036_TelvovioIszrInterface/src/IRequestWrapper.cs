namespace Telvovio.Iszr.Interface
{
	/// <summary>
	/// One view over the request shapes of the ISZR calls: the request as it came, and the
	/// OVM and AIS of its ZadostInfo header, which choose the certificate and the binding rules.
	/// </summary>
	public interface IRequestWrapper
	{
		object Original { get; }
		string Ovm { get; }
		int Ais { get; }
	}
}
