using System;

using Telvovio.General;

namespace Telvovio.Eko.Client
{
	public partial class GEkoClientException
	{
		/// <summary>
		/// Chyba ekonomického klienta: kód chyby, číslo textu a jeho parametry.
		/// </summary>
		public GEkoClientException(int code, int resourceCode, params object[] parameters)
			: base(code, resourceCode, typeof(GEkoClientException).Assembly, parameters)
		{
		}

		/// <summary>
		/// Chyba ekonomického klienta způsobená jinou výjimkou.
		/// </summary>
		public GEkoClientException(int code, int resourceCode, Exception innerException, params object[] parameters)
			: base(code, resourceCode, typeof(GEkoClientException).Assembly, innerException, parameters)
		{
		}
	}
}
