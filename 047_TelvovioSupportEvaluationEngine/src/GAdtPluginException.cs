/*
 * ADT exception that adds nothing to GAdtException except its three-argument constructor, which
 * records the number, the resolved text and the command; HardError stays false, and the
 * message-only constructors leave the ADT fields unset.
 */
using System;
using System.Runtime.Serialization;
using System.Reflection;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
	[Serializable()]
	public partial class GAdtPluginException : GAdtException, IGObject
	{
		/// <summary>
		/// Assembly.GetCallingAssembly is evaluated three times, all in this frame, so each call
		/// resolves to the same caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GAdtPluginException(int a_AdtErrNumber, int a_resourceCodeForAdtErrText, GAdtCommand a_AdtCommand) : base(a_AdtErrNumber, Assembly.GetCallingAssembly(), PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly()))
		{
			_AdtErrNumber = a_AdtErrNumber;
			_AdtErrText = PrepareMessage(a_resourceCodeForAdtErrText, Assembly.GetCallingAssembly());
			_AdtCommand = a_AdtCommand;
		}

		public GAdtPluginException(): base()
		{}
		
		public GAdtPluginException(string message): base(message)
		{}
		
		public GAdtPluginException(string message, Exception innerException): base(message, innerException)
		{}
		
		protected GAdtPluginException(SerializationInfo serializationInfo, StreamingContext streamingContext): base(serializationInfo, streamingContext)
		{}
	}
}
