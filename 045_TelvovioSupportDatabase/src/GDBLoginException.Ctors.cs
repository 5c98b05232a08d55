using System;
using System.Reflection;
using System.Runtime.CompilerServices;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Constructor of GDBLoginException for a refused login whose reason is given as text (the
	/// server's message, a password change request …), without an inner exception.
	/// </summary>
	public partial class GDBLoginException
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GDBLoginException(int code, int resourceCode, params string[] parameters)
			: base(code, resourceCode, Assembly.GetCallingAssembly(), (object[])parameters)
		{
			this.mnErrorCode = code;
		}
	}
}
