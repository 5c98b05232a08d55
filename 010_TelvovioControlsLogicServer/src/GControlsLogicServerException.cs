using System;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Chyba serverové logiky číselníků: kód chyby, číslo textu, případně vnitřní výjimka a parametry textu.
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
