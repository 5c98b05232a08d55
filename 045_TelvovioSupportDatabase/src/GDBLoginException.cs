/*
 * A login-specific exception type with no members of its own: each constructor forwards to the
 * matching GDBException constructor, and three of the four that take an error code also store it
 * in mnErrorCode.
 */
using System;
using Telvovio.General;

namespace Telvovio.Support.Database
{
	[Serializable]
	public partial class GDBLoginException : GDBException { 
		public GDBLoginException() : base() { }

        public GDBLoginException(int code, int resourceCode, System.Data.OleDb.OleDbException innerException, params string[] parameters)
			: base(code, resourceCode, innerException, parameters)
        {
        }

		/// <summary>
		/// NoInlining keeps this constructor as its own stack frame, so that
		/// Assembly.GetCallingAssembly resolves to the assembly that constructs the exception, not
		/// to a caller further up.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GDBLoginException(int code, int resourceCode)
			: base(code, resourceCode, System.Reflection.Assembly.GetCallingAssembly())
		{
			this.mnErrorCode = code;
		}

		public GDBLoginException(int code, int resourceCode, Exception innerException)
			: base(code, resourceCode, innerException) { 
			this.mnErrorCode = code;
		}

		public GDBLoginException(int code, int resourceCode, Exception innerException, params string[] parameters):base(code, resourceCode, innerException, parameters) {
			this.mnErrorCode = code;
		}

		public GDBLoginException(string message) : base(message) { }
		/// <summary>
		/// The runtime calls this constructor when it deserializes an instance, which
		/// [Serializable] types need.
		/// </summary>
		protected GDBLoginException(System.Runtime.Serialization.SerializationInfo serializationInfo,
			System.Runtime.Serialization.StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }

		public GDBLoginException(string message, Exception innerException) : base(message, innerException) { }
	}
}
