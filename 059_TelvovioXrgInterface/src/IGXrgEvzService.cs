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
	[ServiceContract(Name = "Evz", Namespace = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0")]
	public interface IGXrgEvzService
	{
		/// <summary>
		/// Akviziční záměr
		/// </summary>
		/// <remarks>
		/// Uloží výstup z ECM iniciátoru do RP s cílem zpracovat výsledky z jednání o rozsahu a ceně.
		/// </remarks>
		[OperationContract(
			Name = "Akvizicni-zamer",
			Action = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/Akvizicni-zamer",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/Akvizicni-zamerResponse")]
		XmlElement AkvizicniZamer(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Aktualizace blokací z ECM systému.
		/// </summary>
		/// <remarks>
		///	Provede aktualizace bloků v EV. Blok zde vymezuje rozsah dodavatele, které jsou s ním dojednány
		/// (dodávky stavební, elektro, nábytek, atp.)
		/// </remarks>
		[OperationContract(
			Name = "Aktualizace-blokace",
			Action = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/Aktualizace-blokace",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/Aktualizace-blokaceResponse")]
		XmlElement AktualizaceBlokace(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Spuštění (vyhodnocení) eTenderu
		/// </summary>
		[OperationContract(
			Name = "Vyhodnoceni-etender",
			Action = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/Vyhodnoceni-etender",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/Vyhodnoceni-etenderResponse")]
		XmlElement VyhodnoceniEtender(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Metoda pro informaci o WS a testování dostupnosti.
		/// </summary>
		[OperationContract(
			Name = "Ws-info",
			Action = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/Ws-info",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/Ws-infoResponse")]
		XmlElement WsInfo(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Zajišťuje uvolnění sessny.
		/// </summary>
		[OperationContract(
			Name = "End-session",
			Action = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/End-session",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/End-sessionResponse")]
		void EndSession();

		/// <summary>
		/// Propojení pokynu z WF se skutečným voláním.
		/// </summary>
		/// <remarks>
		/// Metoda se používá pro spouštění procesů v úloze workflow.
		/// </remarks>
		[OperationContract(
			Name = "Wake-up",
			Action = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/Wake-up",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-evz/v_1.0.0.0/Wake-upResponse")]
		void WakeUp();
	}
}
