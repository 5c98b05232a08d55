namespace Telvovio.Xrg.Interface
{
	using System.ServiceModel;
	using System.Xml;

	/// <summary>
	/// Rozhraní pro přístup ke službám KIS typu Portal.
	/// </summary>
	/// <remarks>
	/// Toto rozhraní je vystaveno jako WCF služba.
	/// </remarks>
	[ServiceContract(Name = "XrgExample", Namespace = "http://www.telvovio.cz/svc/xrg-example/v_1.0.0.0")]
	public interface IGXrgExampleService
	{
		/// <summary>
		/// <para>Example method</para>
		/// </summary>
		[OperationContract(
			Name = "Example-method",
			Action = "http://www.telvovio.cz/svc/xrg-example/v_1.0.0.0/Example-method",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-example/v_1.0.0.0/Example-methodResponse")]
		XmlElement ExampleMethod(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Metoda pro informaci o WS a testování dostupnosti.
		/// </summary>
		[OperationContract(
			Name = "Ws-info",
			Action = "http://www.telvovio.cz/svc/xrg-example/v_1.0.0.0/Ws-info",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-example/v_1.0.0.0/Ws-infoResponse")]
		XmlElement WsInfo(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Zajišťuje uvolnění sessny.
		/// </summary>
		[OperationContract(
			Name = "End-session",
			Action = "http://www.telvovio.cz/svc/xrg-example/v_1.0.0.0/End-session",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-example/v_1.0.0.0/End-sessionResponse")]
		void EndSession();

		/// <summary>
		/// Propojení pokynu z WF se skutečným voláním.
		/// </summary>
		/// <remarks>
		/// Metoda se používá pro spouštění procesů v úloze workflow.
		/// </remarks>
		[OperationContract(
			Name = "Wake-up",
			Action = "http://www.telvovio.cz/svc/xrg-example/v_1.0.0.0/Wake-up",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-example/v_1.0.0.0/Wake-upResponse")]
		void WakeUp();
	}
}
