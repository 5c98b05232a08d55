namespace Telvovio.Support.Database.Common
{
	/// <summary>
	/// Names of the product's tables (without the schema) as SQL built in code names them (057 GWflLists).
	/// </summary>
	public static class Tab
	{
		public const string GinCtag = "ginctag";
		public const string GinSesu = "ginsesu";
		public const string GinSspu = "ginsspu";
		public const string GinsFun = "ginsfun";
		public const string SpiVzup = "spivzup";
		public const string SslSDcj = "sslsdcj";
		public const string SslSTyp = "sslstyp";
		public const string SslSpid = "sslspid";
		public const string SslsSpz = "sslsspz";
		public const string SslsZvs = "sslszvs";
		public const string WflSdcj = "wflsdcj";
		public const string WflSpid = "wflspid";
		public const string WflSpio = "wflspio";
	}

	/// <summary>
	/// Names of columns as SQL built in code names them (057 GWflLists).
	/// </summary>
	public static class Col
	{
		public const string DatZmena = "dat_zmena";
		public const string PrizSpis = "priz_spis";
	}
}
