/*
 * Declares a second WCF service contract with the same shape as the Fuc contract: each data
 * operation passes a raw XmlElement in and out, and the XML structure is left to caller and
 * implementation. Its Action strings use this contract's own namespace. Ws-info, End-session and
 * Wake-up share names with the Fuc operations, but their Actions still differ, so the two cannot
 * be confused when dispatched.
 */
using System;
using System.ServiceModel;
using System.Xml;

namespace Telvovio.Xrg.Interface
{
	/// <summary>
	/// These Name and Namespace values form the identity clients bind to, and the Namespace is
	/// repeated as a literal in every Action below; renaming the C# interface leaves the wire
	/// contract unchanged.
	/// </summary>
	[ServiceContract(Name = "Gdu", Namespace = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0")]
	public interface IGXrgGduService
	{
		[OperationContract(Name = "Pridat-sip", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Pridat-sip", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Pridat-sipResponse")]
		XmlElement PridatSip(XmlElement requestXml);

		[OperationContract(Name = "Detail-sip", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Detail-sip", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Detail-sipResponse")]
		XmlElement DetailSip(XmlElement requestXml);

		[OperationContract(Name = "Stazeni-sip", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Stazeni-sip", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Stazeni-sipResponse")]
		XmlElement StazeniSip(XmlElement requestXml);

		[OperationContract(Name = "Vypujcit-z-gdu", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Vypujcit-z-gdu", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Vypujcit-z-gduResponse")]
		XmlElement VypujcitZGdu(XmlElement requestXml);

		/// <summary>
		/// Each Name differs from its C# method by hyphens and case, as Vypujcit-z-gdu maps to
		/// VypujcitZGdu, and callers must send the hyphenated form in the Action header.
		/// </summary>
		[OperationContract(Name = "Davka-sip", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Davka-sip", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Davka-sipResponse")]
		XmlElement DavkaSip(XmlElement requestXml);

		[OperationContract(Name = "Stav-davky-sip", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Stav-davky-sip", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Stav-davky-sipResponse")]
		XmlElement StavDavkySip(XmlElement requestXml);

		[OperationContract(Name = "Hledat-sip", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Hledat-sip", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Hledat-sipResponse")]
		XmlElement HledatSip(XmlElement requestXml);

		[OperationContract(Name = "Ciselnik", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Ciselnik", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/CiselnikResponse")]
		XmlElement Ciselnik(XmlElement requestXml);

		[OperationContract(Name = "Import-spis-planu-nsesss", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Import-spis-planu-nsesss", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Import-spis-planu-nsesssResponse")]
		XmlElement ImportSpisPlanuNsesss(XmlElement requestXml);

		[OperationContract(Name = "Ws-info", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Ws-info", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Ws-infoResponse")]
		XmlElement WsInfo(XmlElement requestXml);

		[OperationContract(Name = "End-session", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/End-session", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/End-sessionResponse")]
		void EndSession();

		/// <summary>
		/// Like EndSession, this operation is not one-way: it carries no body in either direction,
		/// yet the client still blocks until the Wake-upResponse reply arrives.
		/// </summary>
		[OperationContract(Name = "Wake-up", Action = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Wake-up", ReplyAction = "http://www.telvovio.example/svc/xrg-gdu/v_1.0.0.0/Wake-upResponse")]
		void WakeUp();
	}
}
