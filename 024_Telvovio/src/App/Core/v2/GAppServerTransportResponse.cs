/*
 * Response envelope: an abstract base holds server metadata shared by responses, and the JSON
 * subclass adds the payload text and its type string.
 */
using System;

namespace Telvovio.App.Core.v2
{
	public abstract class GAppServerTransportResponse
	{
		public long serverMillis;
		public string serverType;
		public string serverExceptionId;
	}

	[Serializable]
	public class GAppServerTransportResponse_JSON : GAppServerTransportResponse
	{
		public string jsonResponse;
		public string jsonType;
	}
}
