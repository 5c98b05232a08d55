/*
 * Binds IszrEidentitaCtiAifo to the shared SOAP round trip in GIszrClient; the class holds no
 * state of its own.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrEidentitaCtiAifo.
	/// </summary>
	public class GIszrEidentitaCtiAifo : GIszrClient, IszrEidentitaCtiAifoBinding
	{
		public GIszrEidentitaCtiAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Fails with GException unless SetConfig ran first.
		/// </summary>
		public IszrEidentitaCtiAifoResponseType IszrEidentitaCtiAifo(IszrEidentitaCtiAifoType parametry)
		{
			return Call<IszrEidentitaCtiAifoType, IszrEidentitaCtiAifoResponseType>("IszrEidentitaCtiAifo", parametry);
		}
	}
}
