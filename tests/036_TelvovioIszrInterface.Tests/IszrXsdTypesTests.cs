/*
 * Round-trips generated ISZR XSD types through XmlSerializer. It checks the root element name and
 * namespace each request is written under, and that the values read back unchanged. Serialize and
 * Deserialize create a new XmlSerializer for the given type on every call. RootName serializes a
 * value and reports the local name of its document element.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.Iszr.Interface;
using Xunit;

namespace Telvovio.Iszr.Interface.Tests
{
	public class IszrXsdTypesTests
	{
		private const string NsOkres2 = "urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOkres2:v1";

		private static string Serialize<T>(T value)
		{
			// StringWriter declares UTF-16 in the XML header, but LoadXml and StringReader read
			// the string directly, so the declared encoding does not matter.
			StringWriter writer = new StringWriter();
			new XmlSerializer(typeof(T)).Serialize(writer, value);
			return writer.ToString();
		}

		private static T Deserialize<T>(string xml)
		{
			return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
		}

		[Fact]
		public void RuianRequest_TravelsAsItsRootElement_WithHeaderAndQuery()
		{
			RuianCtiPrvekOkres2Type request = new RuianCtiPrvekOkres2Type
			{
				ZadostInfo = new ZadostInfoType { Ovm = "00007064", Ais = 123, AisSpecified = true, Agenda = "A1" },
				Zadost = new RuianCtiPrvekOkres2TypeZadost { RuianCtiPrvekOkres2Data = new CtiOkresDotazType { Kod = 3701 } }
			};

			string xml = Serialize(request);

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
			ns.AddNamespace("o", NsOkres2);
			// The query's Kod is in the CtiOkres namespace, not the request's, so the XPath needs
			// both prefixes to reach 3701.
			ns.AddNamespace("cti", "urn:cz:isvs:ruian:schemas:CtiOkres:v2");
			Assert.Equal("RuianCtiPrvekOkres2", doc.DocumentElement.LocalName);
			Assert.Equal(NsOkres2, doc.DocumentElement.NamespaceURI);
			Assert.Equal("3701", doc.SelectSingleNode("/o:RuianCtiPrvekOkres2/o:Zadost/o:RuianCtiPrvekOkres2Data/cti:Kod", ns).InnerText);

			RuianCtiPrvekOkres2Type back = Deserialize<RuianCtiPrvekOkres2Type>(xml);
			Assert.Equal("00007064", back.ZadostInfo.Ovm);
			Assert.Equal(123, back.ZadostInfo.Ais);
			Assert.Equal(3701, back.Zadost.RuianCtiPrvekOkres2Data.Kod);
		}

		[Fact]
		public void AsyncRequest_LooseHeader_ComesBackAsZadostInfo()
		{
			IszrAsyncVypisFrontyType request = new IszrAsyncVypisFrontyType
			{
				ZadostInfo = new ZadostInfoType { Ovm = "00007064", Ais = 7, AisSpecified = true }
			};

			IszrAsyncVypisFrontyType back = Deserialize<IszrAsyncVypisFrontyType>(Serialize(request));

			// IsType requires the read-back header to be created as ZadostInfoType, not as some
			// other type the member can hold.
			ZadostInfoType info = Assert.IsType<ZadostInfoType>(back.ZadostInfo);
			Assert.Equal("00007064", info.Ovm);
			Assert.Equal(7, info.Ais);
		}

		[Fact]
		public void Requests_TravelUnderTheirOperationsRootElement()
		{
			// The root names differ from the class names, for example
			// CtiStavObjektKDatuRequestType is written as CtiStavebniObjektKDatuRequest.
			Assert.Equal("CtiStavebniObjektKDatuRequest", RootName(new CtiStavObjektKDatuRequestType()));
			Assert.Equal("ZmenPrvkyCpRequest", RootName(new ZmenPrvkyCpRequestType()));
		}

		private static string RootName<T>(T value)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Serialize(value));
			return doc.DocumentElement.LocalName;
		}
	}
}
