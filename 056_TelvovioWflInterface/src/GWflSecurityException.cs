using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Runtime.Serialization;

namespace Telvovio.Wfl.Interface
{
	[Serializable]
	public class GWflSecurityException : GAccessDeniedException
	{
		/// <summary>
		/// Only this protected deserialization constructor is declared, so outside code cannot
		/// create an instance with new.
		/// </summary>
		protected GWflSecurityException(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
	}

}
