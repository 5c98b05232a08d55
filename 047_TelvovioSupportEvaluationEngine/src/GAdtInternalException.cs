/*
 * ADT exception built the same way as GAdtException: the three-argument constructor records the
 * number, the resolved text and the command, and the four-argument one also wraps an inner
 * exception. HardError keeps its default of false.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
	[Serializable()]
	public partial class GAdtInternalException : GAdtException, IGObject
	{
		/// <summary>
		/// Calls the protected base constructor with its own calling assembly, so the message
		/// resource is found in the assembly that throws.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInternalException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly());
			_AdtCommand = a_AdtCommand;
		}

		/// <summary>
		/// Only the command is stored; AdtErrNumber and AdtErrText remain null, while the code and
		/// the resolved message go to GException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInternalException(int code, int resourceCode, GAdtCommand a_AdtCommand, Exception innerException): base(code, Assembly.GetCallingAssembly(), PrepareMessage(resourceCode, Assembly.GetCallingAssembly()), innerException)
		{
			_AdtCommand = a_AdtCommand;
		}
		
		public GAdtInternalException(): base()
		{}
		
		public GAdtInternalException(string message): base(message)
		{}
		
		public GAdtInternalException(string message, Exception innerException): base(message, innerException)
		{}
		
		protected GAdtInternalException(SerializationInfo serializationInfo, StreamingContext streamingContext): base(serializationInfo, streamingContext)
		{}
	}
}
