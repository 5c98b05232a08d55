namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Zpřístupňuje assembly, v níž je tato třída definována.
	/// </summary>
	internal static class GThisAssembly
	{
		#region === Properties =====================================================================
		/// <summary>
		/// Vrací assembly, v níž je tato třída definována.
		/// </summary>
		internal static System.Reflection.Assembly Assembly
		{
			get
			{
				return typeof(GThisAssembly).Assembly;
			}
		}
		#endregion === Properties ==================================================================
	}
}
