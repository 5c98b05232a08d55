namespace Telvovio.Adm.Server
{
	// The code tables GWflcdrz's lookup rules name (ValidatorIsInDb: the table and its key column);
	// the key column of each is the one the other controllers check the same codes against.

	internal static class _Ginsrsx
	{
		public const string TableName = "ginsrsx";
		public static class Pk { public const string druh_zas_rsx = "rsx"; }
	}

	internal static class _Wflcpdo
	{
		public const string TableName = "wflcpdo";
		public static class Pk { public const string priz_doruc = "priz_doruc"; }
	}

	internal static class _Wflcpza
	{
		public const string TableName = "wflcpza";
		public static class Pk { public const string priz_zahr = "priz_zahr"; }
	}

	internal static class _Gincakt
	{
		public const string TableName = "gincakt";
		public static class Pk { public const string aktivita = "aktivita"; }
	}

	internal static class _Ginszmp
	{
		public const string TableName = "ginszmp";
		public static class Pk { public const string ixs_zmp = "ixs_zmp"; }
	}

	internal static class _Ginllog
	{
		public const string TableName = "ginllog";
		public static class Pk { public const string ixs_lpc = "ixs_lpc"; }
	}
}
