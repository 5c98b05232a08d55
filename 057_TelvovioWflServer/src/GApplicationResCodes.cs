namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Resource and error codes of the message groups GDetWflspid names (GApplicationNNNNN); each
	/// member is the code its name carries.
	/// </summary>
	internal static class GApplication21900 { internal static class GResCode { internal const int i21900109_SPLErrorCode = 21900109; } }

	internal static class GApplication23100 { internal enum ErrorCode { i23100220_PodporaHromadnehoVolaniMetodObjektu = 23100220 } }

	internal static class GApplication23400
	{
		internal static class GResCode
		{
			internal const int i23400000_SPLErrorCode = 23400000;
			internal const int i23400010_SPLErrorCode = 23400010;
		}
	}

	internal static class GApplication23420 { internal static class GResCode { internal const int i23421305_SPLErrorCode = 23421305; } }

	internal static class GApplication29550 { internal static class GResCode { internal const int i29550213_SPLErrorCode = 29550213; } }
}
