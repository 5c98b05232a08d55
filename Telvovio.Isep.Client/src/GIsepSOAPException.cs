using System;

namespace Telvovio.Isep.Client
{
	/// <summary>
	/// A SOAP fault of the offence register; the message is the register's fault text.
	/// </summary>
	public class GIsepSOAPException : Exception
	{
		public GIsepSOAPException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
