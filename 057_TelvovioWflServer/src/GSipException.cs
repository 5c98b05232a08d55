/*
 * Defines a serializable non-fatal exception that passes its codes, optional inner exception and
 * format parameters to the base class with this assembly, and always reports the request category.
 */
using Telvovio.General;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telvovio.Wfl.Server
{
	[Serializable]
	class GSipException : GNonFatalException
	{
		// Constructor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal GSipException(int code, int resourceCode, Exception	innerException, params object[] parameters) : base(code,resourceCode,Assembly.GetExecutingAssembly(),innerException,parameters) 
		{}

		/// <summary>
		/// Like the first constructor but passes null as the inner exception; NoInlining keeps
		/// GetExecutingAssembly resolving to this assembly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal GSipException(int code, int resourceCode, params object[] parameters) : base(code,resourceCode,Assembly.GetExecutingAssembly(),null,parameters)
		{}

		// Serialisation constructor.
		protected GSipException(SerializationInfo info, StreamingContext context) : base(info,context) 
		{}

		// Exception category.
		protected override ExceptionCategory OnGetCategory()
		{
			return ExceptionCategory.Request;
		}
	}
}
