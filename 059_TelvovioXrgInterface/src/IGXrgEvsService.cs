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
	[ServiceContract(Name = "Evs", Namespace = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0")]
	public interface IGXrgEvsService
	{
		/// <summary>
		/// Získání poskytovatele a uživatele, pod kterým je přihlášen účastník.
		/// </summary>
		[OperationContract(
			Name = "Ziskat-id-ucastnika",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Ziskat-id-ucastnika",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Ziskat-id-ucastnikaResponse")]
		XmlElement ZiskatIdUcastnika(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací kurz, kterého se účastník účastnil (z výsledků testu).
		/// </summary>
		[OperationContract(
			Name = "Prehled-kurzu-k-vykonani",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Prehled-kurzu-k-vykonani",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Prehled-kurzu-k-vykonaniResponse")]
		XmlElement PrehledKurzuKVykonani(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací testy a akce, ke kterým se může účastník přihlásit.
		/// </summary>
		[OperationContract(
			Name = "Prehled-testu-k-prihlaseni",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Prehled-testu-k-prihlaseni",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Prehled-testu-k-prihlaseniResponse")]
		XmlElement PrehledTestuKPrihlaseni(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Provede přihlášení účastníka k požadovanému testu nebo akci.
		/// </summary>
		/// <remarks>
		/// Vrátí identifikátor opakování testu, se kterým bude účastník pracovat.
		/// </remarks>
		[OperationContract(
			Name = "Prihlasit-k-testu",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Prihlasit-k-testu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Prihlasit-k-testuResponse")]
		XmlElement PrihlasitKTestu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací testy a akce, ke kterým se účastník přihlásil a může jej vykonat.
		/// </summary>
		[OperationContract(
			Name = "Prehled-testu-k-vykonani",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Prehled-testu-k-vykonani",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Prehled-testu-k-vykonaniResponse")]
		XmlElement PrehledTestuKVykonani(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací souhrnné výsledky testu.
		/// </summary>
		[OperationContract(
			Name = "Souhrnne-vysledky-testu",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Souhrnne-vysledky-testu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Souhrnne-vysledky-testuResponse")]
		XmlElement SouhrnneVysledkyTestu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací souhrnné výsledky účastníků z testu nebo skupiny testů.
		/// </summary>
		[OperationContract(
			Name = "Souhrnne-vysledky-ucastniku",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Souhrnne-vysledky-ucastniku",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Souhrnne-vysledky-ucastnikuResponse")]
		XmlElement SouhrnneVysledkyUcastniku(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam akcí a k nim jejich účastníků.
		/// </summary>
		[OperationContract(
			Name = "Prehled-ucastniku-testu",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Prehled-ucastniku-testu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Prehled-ucastniku-testuResponse")]
		XmlElement PrehledUcastnikuTestu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací souhrn výsledků testu nebo skupiny testů.
		/// </summary>
		[OperationContract(
			Name = "Vysledky-testu",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Vysledky-testu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Vysledky-testuResponse")]
		XmlElement VysledkyTestu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní výsledky testu pro konkrétního účastníka.
		/// </summary>
		[OperationContract(
			Name = "Detail-vysledku-testu",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Detail-vysledku-testu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Detail-vysledku-testuResponse")]
		XmlElement DetailVysledkuTestu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací výsledky testu a odpovědi účastníka na otázky z konkrétního testu.
		/// </summary>
		[OperationContract(
			Name = "Detail-pokusu",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Detail-pokusu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Detail-pokusuResponse")]
		XmlElement DetailPokusu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Metoda pro informaci o WS a testování dostupnosti.
		/// </summary>
		[OperationContract(
			Name = "Ws-info",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Ws-info",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Ws-infoResponse")]
		XmlElement WsInfo(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Zajišťuje uvolnění sessny.
		/// </summary>
		[OperationContract(
			Name = "End-session",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/End-session",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/End-sessionResponse")]
		void EndSession();

		/// <summary>
		/// Propojení pokynu z WF se skutečným voláním.
		/// </summary>
		/// <remarks>
		/// Metoda se používá pro spouštění procesů v úloze workflow.
		/// </remarks>
		[OperationContract(
			Name = "Wake-up",
			Action = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Wake-up",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evs/v_1.0.0.0/Wake-upResponse")]
		void WakeUp();
	}
}
