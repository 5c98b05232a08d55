using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Report.Interface
{
	/// <summary>
	/// Die Exception <c>GReportAbortException</c> signalisiert dem Aufrufer, dass die gesamte Auswertung vom
	/// Anwender abgelehnt wurde oder ein entsprechender Grund vorliegt.
	/// </summary>
	[Serializable]
	public class GReportAbortException : GNonFatalException
	{

		/// <summary>
		/// Der Konstruktor lediglich zur Nachricht.
		/// </summary>
		/// <param name="message">eine spezielle Nachricht</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GReportAbortException(String message)
			: base(message)
		{
		}

		/// <summary>
		/// Der Constructor für De-Serialisierung.
		/// </summary>
		/// <param name="info">die Serialisierungsinformation</param>
		/// <param name="context">der serialisierte Context</param>
		protected GReportAbortException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// Eine Property die angibt ob eine "Message" vorliegt der nicht.
		/// </summary>
		public bool HasMessage
		{
			get
			{
				// A short message that is empty, only whitespace or only a dash counts as no
				// message, so no reason gets appended.
				return ShortMessage.Trim() != "" && ShortMessage.Trim() != "-";
			}
		}

		/// <summary>
		/// Die Message als Fehlertext.
		/// </summary>
		public override String Message
		{
			get
			{
				var stringBuilder = new StringBuilder();
				// The localized abort notice always comes first. The short reason follows only
				// when HasMessage is true; for example, a reason of "Cancelled" gives the notice,
				// then ": Cancelled".
				stringBuilder.Append(GResources.GetResourceText("RSC_GReportAbortException"));
				if (HasMessage)
				{
					stringBuilder.Append(": ");
					stringBuilder.Append(ShortMessage);
				}
				return stringBuilder.ToString();
			}
		}
	}
}
