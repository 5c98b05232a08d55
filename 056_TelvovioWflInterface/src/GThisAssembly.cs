/*
 * Gives code inside this library access to its own assembly.
 */
using System.Reflection;

namespace Telvovio.Wfl.Interface
{
	internal static class GThisAssembly
	{
		internal static Assembly Assembly
		{
			get { return typeof(GThisAssembly).Assembly; }
		}
	}
}
