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
	[ServiceContract(Name = "Fib", Namespace = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0")]
	public interface IGXrgFibService
	{
		/// <summary>
		/// Vrací seznam smluv vystavených firmou.
		/// </summary>
		[OperationContract(
			Name = "Sml-seznam-smluv",
			Action = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Sml-seznam-smluv",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Sml-seznam-smluvResponse")]
		XmlElement SmlSeznamSmluv(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o smlouvě.
		/// </summary>
		[OperationContract(
			Name = "Sml-detail-smlouvy",
			Action = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Sml-detail-smlouvy",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Sml-detail-smlouvyResponse")]
		XmlElement SmlDetailSmlouvy(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam vydaných faktur.
		/// </summary>
		[OperationContract(
			Name = "Kdf-seznam-faktur",
			Action = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Kdf-seznam-faktur",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Kdf-seznam-fakturResponse")]
		XmlElement KdfSeznamFaktur(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o vydané faktuře.
		/// </summary>
		[OperationContract(
			Name = "Kdf-detail-faktury",
			Action = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Kdf-detail-faktury",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Kdf-detail-fakturyResponse")]
		XmlElement KdfDetailFaktury(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam přijatých faktur.
		/// </summary>
		[OperationContract(
			Name = "Kof-seznam-faktur",
			Action = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Kof-seznam-faktur",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Kof-seznam-fakturResponse")]
		XmlElement KofSeznamFaktur(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o přijaté faktuře.
		/// </summary>
		[OperationContract(
			Name = "Kof-detail-faktury",
			Action = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Kof-detail-faktury",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Kof-detail-fakturyResponse")]
		XmlElement KofDetailFaktury(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o zápisu do ZIČ formuláře.
		/// </summary>
		[OperationContract(
			Name = "Roz-detail-zapisu",
			Action = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Roz-detail-zapisu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Roz-detail-zapisuResponse")]
		XmlElement RozDetailZapisu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Metoda pro informaci o WS a testování dostupnosti.
		/// </summary>
		[OperationContract(
			Name = "Ws-info",
			Action = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Ws-info",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Ws-infoResponse")]
		XmlElement WsInfo(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Zajišťuje uvolnění sessny.
		/// </summary>
		[OperationContract(
			Name = "End-session",
			Action = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/End-session",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/End-sessionResponse")]
		void EndSession();

		/// <summary>
		/// Propojení pokynu z WF se skutečným voláním.
		/// </summary>
		/// <remarks>
		/// Metoda se používá pro spouštění procesů v úloze workflow.
		/// </remarks>
		[OperationContract(
			Name = "Wake-up",
			Action = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Wake-up",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fib/v_1.0.0.0/Wake-upResponse")]
		void WakeUp();
	}
}
