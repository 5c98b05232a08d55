/*
 * Exception holding an ADT error number, a message looked up by resource code for the calling
 * assembly, and the GAdtCommand involved; only the three-argument constructor fills these, while
 * the others forward unchanged to GAdtException.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
	[Serializable()]
	public partial class GAdtCommandException : GAdtException, IGObject
	{
		/// <summary>
		/// NoInlining keeps Assembly.GetCallingAssembly pointing at the code that creates the
		/// exception, so the resource lookup uses that caller's assembly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtCommandException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly());
			_AdtCommand = a_AdtCommand;
		}
		
		public GAdtCommandException(): base()
		{}
		
		public GAdtCommandException(string message): base(message)
		{}
		
		public GAdtCommandException(string message, Exception innerException): base(message, innerException)
		{}
		
		protected GAdtCommandException(SerializationInfo serializationInfo, StreamingContext streamingContext): base(serializationInfo, streamingContext)
		{}
	}
}
