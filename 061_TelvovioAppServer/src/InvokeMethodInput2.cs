/*
 * Invocation input carrying the protocol, the raw request bytes and an optional file list, which
 * is null when omitted.
 */
using Telvovio.App.Core;

namespace Telvovio.App.Server
{
	public sealed class InvokeMethodInput2 : InvokeMethodInput
	{
		public readonly string[] Files;

		public InvokeMethodInput2(Protocols protocol, byte[] binaryRequest, string[] files = null)
		{
			Protocol = protocol;
			BinaryRequest = binaryRequest;
			Files = files;
		}
	}
}
