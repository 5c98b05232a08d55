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
	[ServiceContract(Name = "Fia", Namespace = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0")]
	public interface IGXrgFiaService
	{
		/// <summary>
		/// Vrací informace o existenci požadovaných organizací.
		/// </summary>
		[OperationContract(
			Name = "Eko-test-existence-org",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Eko-test-existence-org",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Eko-test-existence-orgResponse")]
		XmlElement EkoTestExistenceOrg(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam smluv vystavených firmou.
		/// </summary>
		[OperationContract(
			   Name = "Sml-seznam-smluv",
			   Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Sml-seznam-smluv",
			   ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Sml-seznam-smluvResponse")]
		XmlElement SmlSeznamSmluv(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o smlouvě.
		/// </summary>
		[OperationContract(
			Name = "Sml-detail-smlouvy",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Sml-detail-smlouvy",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Sml-detail-smlouvyResponse")]
		XmlElement SmlDetailSmlouvy(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací položky smlouvy.
		/// </summary>
		[OperationContract(
			Name = "Sml-polozky-smlouvy",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Sml-polozky-smlouvy",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Sml-polozky-smlouvyResponse")]
		XmlElement SmlPolozkySmlouvy(System.Xml.XmlElement requestXml);

		/// <summary>
		///  Vrací seznam objednávek vystavených firmou.
		/// </summary>
		[OperationContract(
			Name = "Obj-seznam-objednavek",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Obj-seznam-objednavek",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Obj-seznam-objednavekResponse")]
		XmlElement ObjSeznamObjednavek(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o objednávce.
		/// </summary>
		[OperationContract(
			Name = "Obj-detail-objednavky",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Obj-detail-objednavky",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Obj-detail-objednavkyResponse")]
		XmlElement ObjDetailObjednavky(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací položky objednávky.
		/// </summary>
		[OperationContract(
			Name = "Obj-polozky-objednavky",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Obj-polozky-objednavky",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Obj-polozky-objednavkyResponse")]
		XmlElement ObjPolozkyObjednavky(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam faktur vystavených firmou.
		/// </summary>
		[OperationContract(
			Name = "Kdf-seznam-faktur",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Kdf-seznam-faktur",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Kdf-seznam-fakturResponse")]
		XmlElement KdfSeznamFaktur(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o faktuře.
		/// </summary>
		[OperationContract(
			Name = "Kdf-detail-faktury",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Kdf-detail-faktury",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Kdf-detail-fakturyResponse")]
		XmlElement KdfDetailFaktury(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací položky faktury.
		/// </summary>
		[OperationContract(
			Name = "Kdf-polozky-faktury",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Kdf-polozky-faktury",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Kdf-polozky-fakturyResponse")]
		XmlElement KdfPolozkyFaktury(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam převodních příkazů zadaných firmou.
		/// </summary>
		[OperationContract(
			Name = "Pre-pri-seznam-prevodnich-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-pri-seznam-prevodnich-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-pri-seznam-prevodnich-poukazuResponse")]
		XmlElement PrePriSeznamPrevodnichPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o převodním příkazu.
		/// </summary>
		[OperationContract(
			Name = "Pre-pri-detail-prevodniho-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-pri-detail-prevodniho-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-pri-detail-prevodniho-poukazuResponse")]
		XmlElement PrePriDetailPrevodnihoPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací položky převodního příkazu.
		/// </summary>
		[OperationContract(
			Name = "Pre-pri-polozky-prevodniho-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-pri-polozky-prevodniho-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-pri-polozky-prevodniho-poukazuResponse")]
		XmlElement PrePriPolozkyPrevodnihoPoukazu(System.Xml.XmlElement requestXml);
		
		/// <summary>
		/// Vrací seznam převodních příkazů zadaných bankou.
		/// </summary>
		[OperationContract(
			Name = "Pre-vyd-seznam-prevodnich-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-vyd-seznam-prevodnich-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-vyd-seznam-prevodnich-poukazuResponse")]
		XmlElement PreVydSeznamPrevodnichPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o převodním příkazu.
		/// </summary>
		[OperationContract(
			Name = "Pre-vyd-detail-prevodniho-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-vyd-detail-prevodniho-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-vyd-detail-prevodniho-poukazuResponse")]
		XmlElement PreVydDetailPrevodnihoPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací položky převodního příkazu.
		/// </summary>
		[OperationContract(
			Name = "Pre-vyd-polozky-prevodniho-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-vyd-polozky-prevodniho-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pre-vyd-polozky-prevodniho-poukazuResponse")]
		XmlElement PreVydPolozkyPrevodnihoPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam pokladničních dokladů vystavených firmou.
		/// </summary>
		[OperationContract(
			Name = "Pou-vyd-seznam-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-vyd-seznam-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-vyd-seznam-poukazuResponse")]
		XmlElement PouVydSeznamPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o výdajovém pokladničním dokladu.
		/// </summary>
		[OperationContract(
			Name = "Pou-vyd-detail-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-vyd-detail-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-vyd-detail-poukazuResponse")]
		XmlElement PouVydDetailPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací položky výdajového pokladničního dokladu.
		/// </summary>
		[OperationContract(
			Name = "Pou-vyd-polozky-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-vyd-polozky-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-vyd-polozky-poukazuResponse")]
		XmlElement PouVydPolozkyPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam pokladničních dokladů přijatých firmou.
		/// </summary>
		[OperationContract(
			Name = "Pou-pri-seznam-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-pri-seznam-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-pri-seznam-poukazuResponse")]
		XmlElement PouPriSeznamPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o příjmovém pokladničním dokladu.
		/// </summary>
		[OperationContract(
			Name = "Pou-pri-detail-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-pri-detail-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-pri-detail-poukazuResponse")]
		XmlElement PouPriDetailPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací položky příjmového pokladničního dokladu.
		/// </summary>
		[OperationContract(
			Name = "Pou-pri-polozky-poukazu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-pri-polozky-poukazu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Pou-pri-polozky-poukazuResponse")]
		XmlElement PouPriPolozkyPoukazu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam přeúčtovacích účetních dokladů.
		/// </summary>
		[OperationContract(
			Name = "Uct-seznam-preuctovacich-dokladu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Uct-seznam-preuctovacich-dokladu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Uct-seznam-preuctovacich-dokladuResponse")]
		XmlElement UctSeznamPreuctovacichDokladu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o přeúčtovacím účetním dokladu.
		/// </summary>
		[OperationContract(
			Name = "Uct-detail-preuctovaciho-dokladu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Uct-detail-preuctovaciho-dokladu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Uct-detail-preuctovaciho-dokladuResponse")]
		XmlElement UctDetailPreuctovacihoDokladu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací položky přeúčtovacího účetního dokladu.
		/// </summary>
		[OperationContract(
			Name = "Uct-polozky-preuctovaciho-dokladu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Uct-polozky-preuctovaciho-dokladu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Uct-polozky-preuctovaciho-dokladuResponse")]
		XmlElement UctPolozkyPreuctovacihoDokladu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam majetku.
		/// </summary>
		[OperationContract(
			Name = "Maj-seznam-majetku",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Maj-seznam-majetku",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Maj-seznam-majetkuResponse")]
		XmlElement MajSeznamMajetku(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací detailní informace o položce majetku.
		/// </summary>
		[OperationContract(
			Name = "Maj-detail-majetku",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Maj-detail-majetku",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Maj-detail-majetkuResponse")]
		XmlElement MajDetailMajetku(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací pohyby majetku dané položky.
		/// </summary>
		[OperationContract(
			Name = "Maj-polozky-majetku",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Maj-polozky-majetku",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Maj-polozky-majetkuReponse")]
		XmlElement MajPolozkyMajetku(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Vrací seznam účetních dokladů.
		/// </summary>
		[OperationContract(
			Name = "Uct-seznam-ucetnich-dokladu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Uct-seznam-ucetnich-dokladu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Uct-seznam-ucetnich-dokladuResponse")]
		XmlElement UctSeznamUcetnichDokladu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Volá webovou službu na KIEnergoService.
		/// </summary>
		[OperationContract(
			Name = "Eko-seznam-kryti-rozpoctu",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Eko-seznam-kryti-rozpoctu",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Eko-seznam-kryti-rozpoctuResponse")]
		XmlElement EkoSeznamKrytiRozpoctu(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Metoda pro informaci o WS a testování dostupnosti.
		/// </summary>
		[OperationContract(
			Name = "Ws-info",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Ws-info",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Ws-infoResponse")]
		XmlElement WsInfo(System.Xml.XmlElement requestXml);

		/// <summary>
		/// Zajišťuje uvolnění sessny.
		/// </summary>
		[OperationContract(
			Name = "End-session",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/End-session",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/End-sessionResponse")]
		void EndSession();

		/// <summary>
		/// Propojení pokynu z WF se skutečným voláním.
		/// </summary>
		/// <remarks>
		/// Metoda se používá pro spouštění procesů v úloze workflow.
		/// </remarks>
		[OperationContract(
			Name = "Wake-up",
			Action = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Wake-up",
			ReplyAction = "http://www.telvovio.cz/svc/xrg-fia/v_1.0.0.0/Wake-upResponse")]
		void WakeUp();
	}
}
