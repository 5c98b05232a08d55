/*
 * Gives code in this namespace the assembly that contains this class.
 */
using System.Reflection;

namespace Telvovio.Esu.Interface
{
	static class GThisAssembly
	{
		internal static Assembly Assembly
		{
			get { return typeof( GThisAssembly ).Assembly; }
		}
	}
}
