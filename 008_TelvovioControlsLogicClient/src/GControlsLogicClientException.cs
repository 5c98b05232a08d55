using System;
using System.Runtime.Serialization;

using Telvovio.General;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Chyba klientské logiky ovládacích prvků (kontrola účtu, nepovolený filtr čtečky …).
	/// </summary>
	[Serializable]
	public class GControlsLogicClientException : GException
	{
		/// <summary>
		/// Kód chyby, číslo textu a jeho parametry.
		/// </summary>
		public GControlsLogicClientException(int code, int resourceCode, params object[] parameters)
			: base(code, resourceCode, typeof(GControlsLogicClientException).Assembly, parameters)
		{
		}

		protected GControlsLogicClientException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
