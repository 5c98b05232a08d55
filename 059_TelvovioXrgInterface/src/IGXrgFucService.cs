/*
 * Declares a WCF service contract in which each data operation takes the request body as a raw
 * XmlElement and returns its reply the same way. No data contract constrains the XML, so caller
 * and implementation must agree on its shape. Wire names come from the attribute Name values. Each
 * Action is the contract namespace, a slash and the operation Name, and each reply action appends
 * "Response" to it. Two parameterless void operations complete the contract.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
	/// <summary>
	/// Each Action string below repeats this Namespace as a literal, so changing it here does not
	/// update them; keep both in step by hand.
	/// </summary>
	[ServiceContract(Name = "Fuc", Namespace = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0")]
	public interface IGXrgFucService
	{
		/// <summary>
		/// Dispatch matches the incoming Action exactly, so a message whose Action ends in
		/// /Ucetni-pripad reaches UcetniPripad; callers see the hyphenated Name, not the C# method
		/// name.
		/// </summary>
		[OperationContract(Name = "Ucetni-pripad", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Ucetni-pripad", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Ucetni-pripadResponse")]
		XmlElement UcetniPripad(XmlElement requestXml);

		[OperationContract(Name = "Detail-ucetniho-pripadu", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Detail-ucetniho-pripadu", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Detail-ucetniho-pripaduResponse")]
		XmlElement DetailUcetnihoPripadu(XmlElement requestXml);

		[OperationContract(Name = "Ucetni-pohyb", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Ucetni-pohyb", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Ucetni-pohybResponse")]
		XmlElement UcetniPohyb(XmlElement requestXml);

		[OperationContract(Name = "Detail-ucetniho-pohybu", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Detail-ucetniho-pohybu", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Detail-ucetniho-pohybuResponse")]
		XmlElement DetailUcetnihoPohybu(XmlElement requestXml);

		[OperationContract(Name = "Platba", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Platba", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/PlatbaResponse")]
		XmlElement Platba(XmlElement requestXml);

		[OperationContract(Name = "Detail-platby", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Detail-platby", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Detail-platbyResponse")]
		XmlElement DetailPlatby(XmlElement requestXml);

		[OperationContract(Name = "Storno-ucetniho-pohybu", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Storno-ucetniho-pohybu", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Storno-ucetniho-pohybuResponse")]
		XmlElement StornoUcetnihoPohybu(XmlElement requestXml);

		[OperationContract(Name = "Ulozeni-zapisu", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Ulozeni-zapisu", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Ulozeni-zapisuResponse")]
		XmlElement UlozeniZapisu(XmlElement requestXml);

		[OperationContract(Name = "Ws-info", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Ws-info", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Ws-infoResponse")]
		XmlElement WsInfo(XmlElement requestXml);

		/// <summary>
		/// This operation is not marked IsOneWay, so despite the void return it is request-reply
		/// and the caller waits for the End-sessionResponse message.
		/// </summary>
		[OperationContract(Name = "End-session", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/End-session", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/End-sessionResponse")]
		void EndSession();

		[OperationContract(Name = "Wake-up", Action = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Wake-up", ReplyAction = "http://www.telvovio.example/svc/xrg-fuc/v_1.0.0.0/Wake-upResponse")]
		void WakeUp();
	}
}
