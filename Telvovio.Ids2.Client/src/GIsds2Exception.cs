using System;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Ids2.Client
{
	/// <summary>
	/// A failed call of the data-box web services (no address, an HTTP error, a SOAP fault or an answer
	/// without a body), thrown by the clients of this assembly; callers that wrap the ISDS web service
	/// (057 GWflDs) catch it apart from other errors.
	/// </summary>
	[Serializable]
	public class GIsds2Exception : GException
	{
		public GIsds2Exception(string message)
			: base(message)
		{
		}

		public GIsds2Exception(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		protected GIsds2Exception(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
