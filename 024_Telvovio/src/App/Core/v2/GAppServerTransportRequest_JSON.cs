/*
 * Serializable envelope carrying a request as JSON text alongside three descriptive string fields.
 */
using System;

namespace Telvovio.App.Core.v2
{

	[Serializable]
	public class GAppServerTransportRequest_JSON
	{
		public string type;
		public string name;
		public string jsonRequest;
		public string jsonType;
	}

}
