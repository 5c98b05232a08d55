using System.Reflection;

namespace Telvovio.Spi.Interface
{
	/// <summary>
	/// Gets assembly information.
	/// </summary>
	internal static class GThisAssembly
	{
		/// <summary>
		/// Gets the assembly.
		/// </summary>
		internal static Assembly Assembly { get { return typeof(GThisAssembly).Assembly; } }
	}
}
