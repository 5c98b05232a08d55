using System;
using System.Collections;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Services.EventProcessorInterface
{
	/// <summary>
	/// Základ providerů akcí událostí: procesor událostí vytvoří provider s údaji události a
	/// parametry akce a zavolá <see cref="Run"/>. Provider je server aplikační logiky: servery,
	/// které vytvoří (<see cref="GAppLogic.CreateServer{T}()"/>), pracují v jeho kontextu.
	/// </summary>
	public abstract class GEventActionProvider : GAppLogic
	{
		private readonly int m_iEventId;
		private readonly string m_sEventTypeId;
		private readonly DateTime m_dEventArised;
		private readonly Hashtable m_oEventParameters;
		private readonly string m_sActionTypeId;
		private readonly Hashtable m_oActionParameters;
		private readonly IGProcessorOrder m_oProcessorOrder;

		protected GEventActionProvider(int eventId, string eventTypeId, DateTime eventArised, Hashtable eventParameters, string actionTypeId, Hashtable actionParameters, IGProcessorOrder processorOrder)
			: this(eventId, eventTypeId, eventArised, eventParameters, actionTypeId, actionParameters, processorOrder, null)
		{
		}

		/// <param name="serverContext">Kontext serveru, ve kterém akce běží; null = kontext volání.</param>
		protected GEventActionProvider(int eventId, string eventTypeId, DateTime eventArised, Hashtable eventParameters, string actionTypeId, Hashtable actionParameters, IGProcessorOrder processorOrder, GServerContext serverContext)
			: base(serverContext)
		{
			m_iEventId = eventId;
			m_sEventTypeId = eventTypeId;
			m_dEventArised = eventArised;
			m_oEventParameters = eventParameters ?? new Hashtable();
			m_sActionTypeId = actionTypeId;
			m_oActionParameters = actionParameters ?? new Hashtable();
			m_oProcessorOrder = processorOrder;
		}

		public int EventId { get { return m_iEventId; } }
		public string EventTypeId { get { return m_sEventTypeId; } }
		public DateTime EventArised { get { return m_dEventArised; } }
		public Hashtable EventParameters { get { return m_oEventParameters; } }
		public string ActionTypeId { get { return m_sActionTypeId; } }
		public Hashtable ActionParameters { get { return m_oActionParameters; } }
		public IGProcessorOrder ProcessorOrder { get { return m_oProcessorOrder; } }

		/// <summary>Provede akci.</summary>
		public abstract void Run();

		/// <summary>
		/// Hodnota parametru akce (není-li, parametru události) jako text; null, není-li zadán.
		/// </summary>
		protected string GetParameter(string name)
		{
			object value = m_oActionParameters.ContainsKey(name) ? m_oActionParameters[name] : m_oEventParameters[name];
			return value == null || value is DBNull ? null : Convert.ToString(value);
		}

		/// <summary>
		/// Celočíselný parametr akce; <paramref name="defaultValue"/>, není-li zadán.
		/// </summary>
		protected int GetParameter(string name, int defaultValue)
		{
			string value = GetParameter(name);
			return string.IsNullOrWhiteSpace(value) ? defaultValue : Convert.ToInt32(value.Trim());
		}

		/// <summary>
		/// Akce se provede jen pro událost, která už vznikla (čas vzniku není v budoucnosti).
		/// </summary>
		protected bool CheckEventAge()
		{
			return m_dEventArised <= DateTime.Now;
		}

		/// <summary>Zapíše text do logu serveru.</summary>
		protected void WriteToLog(string text)
		{
			Log.Write(text);
		}
	}
}
