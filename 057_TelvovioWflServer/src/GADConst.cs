namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Bases of the error numbers (merr…) and message texts (mteErr…) GWfllmai adds its offsets to.
	/// </summary>
	internal static class GADConst
	{
		internal const int merrWfllmai = 23100600;
		internal const int mteErrWfllmai = 23100700;
	}

	/// <summary>
	/// Database versions the version tests name (ServerContext.TestMinDbVersion).
	/// </summary>
	internal static class DbValidVal
	{
		internal const int cDbVersion386 = 386;
	}
}
