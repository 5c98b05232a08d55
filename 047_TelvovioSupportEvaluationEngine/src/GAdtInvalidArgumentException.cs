/*
 * ADT exception whose main constructor records the number, the resolved text and the command, and
 * sets HardError to false explicitly; the other constructors forward to GAdtException without
 * touching the ADT fields.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
	[Serializable()]
	public partial class GAdtInvalidArgumentException : GAdtException, IGObject
	{
		/// <summary>
		/// The message is resolved twice from the same resource code, once for GException and once
		/// for AdtErrText; both lookups use the calling assembly of this constructor.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidArgumentException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly());
			_AdtCommand = a_AdtCommand;
			_hard_error = false;		// command does not cause the ADT core to be stopped
		}
		
		public GAdtInvalidArgumentException(): base()
		{}
		
		public GAdtInvalidArgumentException(string message): base(message)
		{}
		
		public GAdtInvalidArgumentException(string message, Exception innerException): base(message, innerException)
		{}
		
		protected GAdtInvalidArgumentException(SerializationInfo serializationInfo, StreamingContext streamingContext): base(serializationInfo, streamingContext)
		{}
	}
}
