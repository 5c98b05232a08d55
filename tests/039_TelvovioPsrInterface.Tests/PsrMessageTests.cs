/*
 * Builds an SKTalk message with a MessageContainer body and stores it in an e-desk Message. It
 * serializes that Message to a stream, parses it back through GPsrParser, and reads the sender and
 * the attachment out of the result. A second test checks that a missing file and a wrongly named
 * element fail with GException codes wrapping the library's exception. A third test fills a CUD
 * sandbox from a named test scenario and round-trips it through XML. GPsrSerializer's To… and
 * From… methods are used in pairs, so each object crosses its XML form in both directions.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Telvovio.Adm.Interface.UPVSService;
using Telvovio.General;
using Telvovio.Psr.Interface.UPVSRefEKSService;
using Telvovio.Psr.Interface.UPVSRefG2GService;
using Xunit;

namespace Telvovio.Psr.Interface.Tests
{
	public class PsrMessageTests
	{
		private const string NsContainer = "http://schemas.gov.sk/core/MessageContainer/1.0";

		[Fact]
		public void DeliveredMessage_TravelsAsXml_AndIsParsedBackWithSenderAndContainerObject()
		{
			// A submission as the workflow builds it: SKTalk header, sender identity, a MessageContainer body
			// with one Base64 object, kept by the e-desk as SkTalk text of its Message.
			MessageContainer container = new MessageContainer
			{
				MessageId = "mc-1",
				MessageType = "App.GeneralAgenda",
				Object = new[] { new @object { Id = "o1", Name = "priloha.txt", Class = "ATTACHMENT", Encoding = encoding.Base64, Any = new XmlNode[] { new XmlDocument().CreateTextNode(Convert.ToBase64String(Encoding.UTF8.GetBytes("obsah prilohy"))) } } },
			};
			XmlDocument identity = new XmlDocument();
			// The identity is a free element in its own namespace; ParseSenderIfno reads ActorID,
			// Actor.FormattedName and SubjectID out of it by name.
			identity.LoadXml("<Identity xmlns='urn:test'><ActorID>ico://sk/42</ActorID><Actor.FormattedName>Urad</Actor.FormattedName><SubjectID>rc://sk/7</SubjectID></Identity>");
			Guid messageId = Guid.NewGuid();
			SKTalkMessage sktalk = new SKTalkMessage
			{
				EnvelopeVersion = "3.0",
				Header = new SKTalkMessageHeader
				{
					MessageInfo = new SKTalkMessageHeaderMessageInfo { Class = "EGOV_APPLICATION", PospID = "App.GeneralAgenda", PospVersion = "1.9", MessageID = messageId, BusinessID = "CJ-15/2026" },
					SenderInfo = new SKTalkMessageHeaderSenderInfo { Identity = new SKTalkMessageHeaderSenderInfoIdentity { Any = new[] { identity.DocumentElement } } },
				},
				Body = new SKTalkMessageBody { Any = new[] { GPsrSerializer.ToXmlElement<MessageContainer>(container) } },
			};
			// SkTalk holds the whole envelope as a string, so the envelope's XML is carried as
			// text inside the Message's own XML.
			Message eksMessage = new Message { IdMessage = 77, MessageId = messageId.ToString(), SkTalk = GPsrSerializer.ToXElement<SKTalkMessage>(sktalk).ToString() };
			MemoryStream stored = new MemoryStream();
			// SerializeToMemoryStream reports success through its return value.
			Assert.True(GPsrSerializer.SerializeToMemoryStream(eksMessage, stored));

			// Only Documentcontent is given, and ReturnDocumentcontent is not set, so the parsed
			// result's Documentcontent comes back null.
			SKParseMessageRes parsed = GPsrParser.ParseMessage(new SKParseMessageReq { Documentcontent = stored.ToArray() });

			Assert.Equal(77, parsed.Message.IdMessage);
			Assert.Null(parsed.Documentcontent);
			SKTalkMessage back = GPsrSerializer.DeserializeSkTalkMessage(parsed.Message.SkTalk);
			Assert.Equal("3.0", back.EnvelopeVersion);
			Assert.Equal(messageId, back.Header.MessageInfo.MessageID);
			Assert.Equal("CJ-15/2026", back.Header.MessageInfo.BusinessID);
			ParseSenderInfoDto sender = GPsrParser.ParseSenderIfno(back);
			Assert.Equal("ico://sk/42", sender.ActorID);
			Assert.Equal("Urad", sender.Actor_FormattedName);
			Assert.Equal("rc://sk/7", sender.SubjectID);
			// The identity has no ActorIDSector element, which gives null rather than an empty
			// string.
			Assert.Null(sender.ActorIDSector);

			MessageContainer containerBack = GPsrSerializer.FromXmlElement<MessageContainer>(back.Body.Any[0]);
			Assert.Equal("mc-1", containerBack.MessageId);
			Assert.Equal("obsah prilohy", Encoding.UTF8.GetString(GPsrParser.GetDataFromFileObject(containerBack.Object[0])));
			// Element needs the container's namespace to find Object; DeserializeObject then reads
			// that single element.
			@object single = GPsrSerializer.DeserializeObject(XElement.Parse(back.Body.Any[0].OuterXml).Element(XName.Get("Object", NsContainer)));
			Assert.Equal("priloha.txt", single.Name);
		}

		[Fact]
		public void ParseAndDeserialize_RefuseMissingOrBrokenInput_WithTheirGException()
		{
			// A fresh Guid name points at a file that does not exist, and the failure wraps an
			// ArgumentNullException.
			GException noFile = Assert.Throws<GException>(() => GPsrParser.ParseMessage(new SKParseMessageReq { Filename = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"), ReturnDocumentcontent = true }));
			Assert.Equal(31955040, noFile.Code);
			Assert.IsType<ArgumentNullException>(noFile.InnerException);

			// Objekt is not the expected root, so the deserializer's InvalidOperationException is
			// wrapped in the GException.
			GException wrongRoot = Assert.Throws<GException>(() => GPsrSerializer.DeserializeObject(new XElement(XName.Get("Objekt", NsContainer))));
			Assert.Equal(31962503, wrongRoot.Code);
			Assert.IsType<InvalidOperationException>(wrongRoot.InnerException);
		}

		[Fact]
		public void SandboxScenario_FirstMatchingCaseSetsItsSimulatedResponse_AndTravelsAsMetadataXml()
		{
			CudDevSandbox processing = new CudDevSandbox();
			// The scenario names two cases joined by +; the first matching one,
			// CudProcessingError, sets the simulated response and also turns on fake signature
			// validation.
			GPsrCudDevSendBox.SetCUDDevSendboxPodleTestovacihoScenare(ref processing, "CudProcessingError+DeliveryResultNotificationReturner", GString.Null);
			// The ToXmlElement/FromXmlElement round trip shows the choice Item keeps its concrete
			// type across its XML form.
			CudDevSandbox back = GPsrSerializer.FromXmlElement<CudDevSandbox>(GPsrSerializer.ToXmlElement<CudDevSandbox>(processing));
			Assert.True(back.Overrides.FakeSignatureValidation);
			Assert.Equal("21000014", Assert.IsType<CudProcessingErrorType>(back.SimulatedResponse.Item).Code);

			CudDevSandbox returned = new CudDevSandbox();
			// Here the returner case alone matches; its last argument "5" comes back as the
			// returned result's Data_Code, alongside reception number RN001 and a FIRST delivery
			// attempt.
			GPsrCudDevSendBox.SetCUDDevSendboxPodleTestovacihoScenare(ref returned, "DeliveryResultNotificationReturner", "5");
			back = GPsrSerializer.FromXmlElement<CudDevSandbox>(GPsrSerializer.ToXmlElement<CudDevSandbox>(returned));
			PostalNotificationsType notifications = Assert.IsType<PostalNotificationsType>(back.SimulatedResponse.Item);
			Assert.Equal("RN001", Assert.IsType<DeliveryAcceptedAcceptedType>(notifications.DeliveryAcceptedNotification.Item).Data_ReceptionNumber);
			Assert.Equal(DeliveryResultGeneralTypeControl_DeliveryAttempt.FIRST, notifications.DeliveryResultNotification.General.Control_DeliveryAttempt);
			Assert.Equal("5", Assert.IsType<DeliveryResultReturnedType>(notifications.DeliveryResultNotification.Item).Data_Code);
		}
	}
}
