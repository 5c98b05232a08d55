using System;
using System.Runtime.Serialization;

using Telvovio.General;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Chyba serverové logiky ovládacích prvků (IBAN, bankovní údaje, měna …): kód chyby, číslo textu,
	/// původní chyba a parametry textu.
	/// </summary>
	[Serializable]
	public class GControlsLogicServerException : GException
	{
		public GControlsLogicServerException(int code, int resourceCode, params object[] parameters)
			: base(code, resourceCode, typeof(GControlsLogicServerException).Assembly, parameters)
		{
		}

		public GControlsLogicServerException(int code, int resourceCode, Exception innerException, params object[] parameters)
			: base(code, resourceCode, typeof(GControlsLogicServerException).Assembly, innerException, parameters)
		{
		}

		protected GControlsLogicServerException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
