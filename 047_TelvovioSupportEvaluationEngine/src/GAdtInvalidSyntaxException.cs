/*
 * ADT exception whose main constructor fixes AdtErrNumber at -131001, stores the resolved text and
 * the command, and sets HardError to true.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
	[Serializable()]
	public partial class GAdtInvalidSyntaxException: GAdtException, IGObject
	{
		/// <summary>
		/// Without inlining, GetCallingAssembly reports the assembly that is creating the
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtInvalidSyntaxException(int a_code, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand) : base(a_code, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			// Ignores a_code here: the passed code goes only to GException, so callers must read
			// AdtErrNumber to get -131001.
			_AdtErrNumber = -131001;
			_AdtErrText = PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly());
			_AdtCommand = a_AdtCommand;
			_hard_error = true;		// command does cause the ADT core to be stopped
		}		
		
		public GAdtInvalidSyntaxException(): base()
		{}
		
		public GAdtInvalidSyntaxException(string message): base(message)
		{}
		
		public GAdtInvalidSyntaxException(string message, Exception innerException): base(message, innerException)
		{}
		
		protected GAdtInvalidSyntaxException(SerializationInfo serializationInfo, StreamingContext streamingContext): base(serializationInfo, streamingContext)
		{}
	}
}
