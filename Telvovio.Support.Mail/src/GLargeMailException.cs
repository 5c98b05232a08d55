using System;
using Telvovio.General;

namespace Telvovio.Support.Mail
{
	/// <summary>
	/// A mail too large for the mail server or the configured limit (057 GWfllmai looks for it among the
	/// inner exceptions of a failed sending and shows its short text).
	/// </summary>
	[Serializable]
	public class GLargeMailException : GNonFatalException
	{
		public GLargeMailException(string message) : base(message)
		{
		}

		public GLargeMailException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected GLargeMailException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
