namespace Telvovio.Iszr.Interface
{
	/// <summary>
	/// An ISZR client that takes its settings (address, certificate, logging, proxy) before
	/// it is called.
	/// </summary>
	public interface IGISZRConfigurable
	{
		void SetConfig(ISZRConfiguration config);
	}
}
