using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Base of the errors of the database layer (GDBException and its family), so that callers
	/// can catch every database error in one clause. The message comes from the resource of the
	/// assembly that raised it, as for GException.
	/// </summary>
	[Serializable]
	public class GDbException : GException, IGObject
	{
		public GDbException()
		{
		}

		public GDbException(string message) : base(message)
		{
		}

		public GDbException(string message, Exception innerException) : base(message, innerException)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GDbException(int code) : base(code, code, Assembly.GetCallingAssembly(), (object[])null)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GDbException(int code, int resourceCode, Exception innerException, params object[] parameters)
			: base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters)
		{
		}

		public GDbException(int code, int resourceCode, Assembly assembly, params object[] parameters)
			: base(code, resourceCode, assembly, parameters)
		{
		}

		public GDbException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
			: base(code, resourceCode, assembly, innerException, parameters)
		{
		}

		protected GDbException(SerializationInfo serializationInfo, StreamingContext streamingContext)
			: base(serializationInfo, streamingContext)
		{
		}
	}
}
