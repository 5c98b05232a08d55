namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Zpřístupňuje assembly, v níž je tato třída definována.
	/// </summary>
	internal static class GThisAssembly
	{
		/// <summary>
		/// Vrací assembly, v níž je tato třída definována.
		/// </summary>
		internal static System.Reflection.Assembly Assembly
		{
			get { return typeof( GThisAssembly ).Assembly; }
		}
	}
}
