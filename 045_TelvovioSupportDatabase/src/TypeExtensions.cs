using System;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Type.IsAssignableTo of newer .NET, which the database layer calls; .NET Framework 4.8 has
	/// only IsAssignableFrom.
	/// </summary>
	internal static class TypeExtensions
	{
		public static bool IsAssignableTo(this Type a_type, Type a_target)
		{
			return a_target != null && a_type != null && a_target.IsAssignableFrom(a_type);
		}
	}
}
