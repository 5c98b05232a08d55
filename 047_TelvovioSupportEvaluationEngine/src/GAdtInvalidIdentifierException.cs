/*
 * ADT exception exposing an InvalidIdentifierName; all its constructors forward to GAdtException
 * without recording a number or a command.
 */
using System;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
	[Serializable()]
	public partial class GAdtInvalidIdentifierException : GAdtException, IGObject
	{
		public string InvalidIdentifierName
		{ get { return _InvalidIdentifierName;}
		}
		/// <summary>
		/// Starts empty rather than null, and no constructor here assigns it, so
		/// InvalidIdentifierName returns an empty string unless a subclass sets it.
		/// </summary>
		protected string _InvalidIdentifierName = "";

		public GAdtInvalidIdentifierException(): base()
		{
		}
		
		public GAdtInvalidIdentifierException(string message): base(message)
		{
		}
		
		public GAdtInvalidIdentifierException(string message, Exception innerException): base(message, innerException)
		{}
		
		protected GAdtInvalidIdentifierException(SerializationInfo serializationInfo, StreamingContext streamingContext): base(serializationInfo, streamingContext)
		{}
	}
}
