using System;

namespace Telvovio.General.ApplicationInterface
{
	public partial class GLogInterfaceException
	{
		/// <summary>
		/// Chyba logovacího rozhraní: kód chyby, číslo textu a jeho parametry.
		/// </summary>
		public GLogInterfaceException(int code, int resourceCode, params object[] parameters)
			: base(code, resourceCode, typeof(GLogInterfaceException).Assembly, parameters)
		{
		}

		/// <summary>
		/// Chyba logovacího rozhraní způsobená jinou výjimkou.
		/// </summary>
		public GLogInterfaceException(int code, int resourceCode, Exception innerException, params object[] parameters)
			: base(code, resourceCode, typeof(GLogInterfaceException).Assembly, innerException, parameters)
		{
		}
	}
}
