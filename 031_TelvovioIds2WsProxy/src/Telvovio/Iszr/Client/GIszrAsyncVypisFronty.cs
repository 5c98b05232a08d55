/*
 * Passes IszrAsyncVypisFronty requests to GIszrClient.Call, which serializes, sends and
 * deserializes them.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAsyncVypisFronty.
	/// </summary>
	public class GIszrAsyncVypisFronty : GIszrClient, IszrAsyncVypisFrontyBinding
	{
		public GIszrAsyncVypisFronty(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// With WS_FakeResponseFile set, no HTTP request is made and the envelope in that file is
		/// parsed instead.
		/// </summary>
		public IszrAsyncVypisFrontyResponseType IszrAsyncVypisFronty(IszrAsyncVypisFrontyType parametry)
		{
			return Call<IszrAsyncVypisFrontyType, IszrAsyncVypisFrontyResponseType>("IszrAsyncVypisFronty", parametry);
		}
	}
}
