/*
 * Runs the BI3 request (typed ZamestnanecZmenaPozadavekType, reply ZamestnanecZmenaStatusType)
 * through the pipeline inherited from GIsossServer. A caller enters through one of the public
 * Execute overloads, which logs, checks readiness, fills in missing metadata and hands off to the
 * private Execute. That method builds and serializes the envelope, logs and validates it, then
 * takes a reply from the service, the embedded sample, a file or a simulated failure, as
 * TestVysledek selects. The reply is type-checked and exposed through BI3Odpoved. ExecuteOnAib is
 * a second route that fills the same field from the base class's response, and each call
 * overwrites the instance fields.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using Telvovio.General;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Server
{
	/// <summary>
	/// Plugs the BI3 request and reply types into GIsossServer by overriding the method identity,
	/// the signing flag and the two reply-deserialization hooks.
	/// </summary>
	public class GIsossBI3 : GIsossServer, IGIsossBI3
	{
		/// <summary>
		/// Set only after LogHeader and IsIsossReady succeed, so a call that fails in those steps
		/// leaves the previous request here.
		/// </summary>
		private ZamestnanecZmenaPozadavekType m_oPozadavek;
		/// <summary>
		/// Set only when the reply passes both the NastalaChyba check and the type check, and
		/// cleared when NastalaChyba reports an error. If an exception escapes before either point,
		/// the value from an earlier call stays.
		/// </summary>
		private ZamestnanecZmenaStatusType m_oOdpoved;

		protected override IsossMetody Metoda => IsossMetody.BI3;
		/// <summary>
		/// Because this is false, the signing branch in the private Execute is skipped whatever
		/// SignOnClient returns.
		/// </summary>
		protected override bool ElPodpis => false;

		public ZamestnanecZmenaPozadavekType BI3 => m_oPozadavek;
		public ZamestnanecZmenaStatusType BI3Odpoved => m_oOdpoved;

		public GIsossBI3()
		{
			m_oLogId = LogId.ISOSS_B5;
		}

		/// <summary>
		/// Entry for callers that hold the request as XML. The node is kept in the inherited
		/// m_oPozadavekXml, and the typed path runs with a newly constructed request object rather
		/// than one read from the node.
		/// </summary>
		public void Execute(XmlNode bi3)
		{
			m_oPozadavekXml = bi3;
			Execute(new ZamestnanecZmenaPozadavekType());
		}

		public void Execute(ZamestnanecZmenaPozadavekType bi3)
		{
			try
			{
				LogHeader();

				IsIsossReady();

				// A request without ZpravaMetadata gets an empty MetadataType, so every later step
				// sees non-null metadata.
				if (bi3.ZpravaMetadata == null)
					bi3.ZpravaMetadata = new MetadataType();

				m_oPozadavek = bi3;

				Execute();
			}
			catch (Exception e)
			{
				// Any failure, including one already thrown as GIsossServerException, is wrapped
				// with these codes and the method name, recorded in m_oVyjimka and rethrown.
				var e2 = new GIsossServerException(23790022, 24450004, e, Metoda.ToString());
				try
				{
					m_oVyjimka = e2;
				}
				catch (Exception e3)
				{
					// If recording the wrapped exception throws, this exception carries that
					// second error's message and is thrown in place of e2.
					throw new GIsossServerException(23790023, 24450199, e, e3.Message);
				}
				throw e2;
			}
		}

		/// <summary>
		/// Supplies the serializer for ZamestnanecZmenaStatusType, the root type of a BI3 reply.
		/// </summary>
		protected override XmlSerializer DeserializeEnvelopeCommon2(string xml)
		{
			return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecZmenaStatusType));
		}

		protected override object DeserializeOdpoved(string xml)
		{
			// The serializer is obtained for the reply type from the same text, which is then read
			// through a StringReader. The result is cast to ZamestnanecZmenaStatusType, or the
			// deserializer throws.
			var stringReader = new StringReader(xml);
			return (ZamestnanecZmenaStatusType)_DeserializeEnvelopeCommon(xml, typeof(ZamestnanecZmenaStatusType)).Deserialize(stringReader);
		}

		private void Execute()
		{
			try
			{
				// m_oEnvelope holds the request envelope until the switch below replaces it with
				// the reply, so anything reading it between these points sees the request.
				m_oEnvelope = VytvorEnvelope(m_oPozadavek);
				m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);

				if (ElPodpis && SignOnClient)
				{
					m_oEnvelopeXmlVstup = PridejElPodpis(m_oEnvelopeXmlVstup, typeof(ZamestnanecZmenaPozadavekType));
				}

				ZalogujVstupXml();

				bool jeOff = IsOffline;

				// Called with false before any reply exists, and with true once the reply has been
				// stored in m_oEnvelope.
				ValidujXml(false);

				// Only VolatWS_NejdeOTest calls the service. Test_OK uses the embedded sample,
				// Test_PouzijSoubor loads TestSouborOdpoved, the two exception values throw to
				// exercise the catch path, and any other value fails with its name in the message.
				switch (TestVysledek)
				{
					case VysledekVolaniTest.VolatWS_NejdeOTest:
						m_oEnvelope = ZavolejSluzbu(false);
						break;
					case VysledekVolaniTest.Test_OK:
						// In the sample and file branches, the reply XML is produced here by
						// serializing the deserialized object. The service branch does not set
						// m_oEnvelopeXmlVystup in this method.
						m_oEnvelope = VratOK();
						m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
						break;
					case VysledekVolaniTest.Test_PouzijSoubor:
						m_oEnvelope = VratSoubor(TestSouborOdpoved);
						m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
						break;
					case VysledekVolaniTest.Test_Exception:
						throw new Exception("TELVOVIO: simulace exception.");
					case VysledekVolaniTest.Test_GException:
						throw new GIsossServerException(23790024, 24450314);
					default:
						throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
				}

				ZalogujVysledek();

				ValidujXml(true);

                // When the base class finds an error in the reply, BI3Odpoved is cleared and the
                // method returns.
                if (NastalaChyba(false)) { m_oOdpoved = null; return; }
                // A reply of any other type becomes a GIsossDataException that names the actual
                // type.
                if (m_oEnvelope is ZamestnanecZmenaStatusType)
				{
					m_oOdpoved = (ZamestnanecZmenaStatusType)m_oEnvelope;
				}
				else
				{
					throw new GIsossDataException(23790021, 24450073, m_oEnvelope.GetType().Name);
				}
			}
			catch (Exception e) { throw e; }
		}

		/// <summary>
		/// The base class processes the given envelope, and its response is then cast to the reply
		/// type. A response of another type throws InvalidCastException, and a null response sets
		/// BI3Odpoved to null.
		/// </summary>
		public override void ExecuteOnAib(object envelope)
		{
			ExecuteOnAibBase(envelope);
			m_oOdpoved = (ZamestnanecZmenaStatusType)m_oEnvelopeResponse;
		}

		/// <summary>
		/// Builds the Test_OK reply from an embedded document, parsed through DeserializeOdpoved
		/// exactly like a real reply. A change to the reply type must still deserialize this text.
		/// </summary>
		private object VratOK()
		{
			string xml = "" +
@"<?xml version=""1.0"" encoding=""utf-8""?>
<imsg:ZamestnanecZmenaStatus xmlns:imsg=""urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1"" xmlns:app=""urn:cz:mvcr:isoss:schemas:Application:v1"" xmlns:cmn=""urn:cz:mvcr:isoss:schemas:Common:v1"">
    <imsg:ZpravaInfo>
        <cmn:Id>5cf3fc8a72011ed586d634ca5e7d9168</cmn:Id>
        <cmn:ReferenceId>2015062400004</cmn:ReferenceId>
        <cmn:DatumCas>2015-06-24T20:43:20Z</cmn:DatumCas>
        <cmn:OvmInfo>
            <cmn:Zkratka>MV</cmn:Zkratka>
            <cmn:OsobaOdpovedna>
                <cmn:JmenoPrijmeni>Kompetenční centrum ISoSS</cmn:JmenoPrijmeni>
                <cmn:Email>isoss.ekis@mvcr.cz</cmn:Email>
            </cmn:OsobaOdpovedna>
        </cmn:OvmInfo>
    </imsg:ZpravaInfo>
    <imsg:ZpravaData>
        <cmn:DavkaStatus>2</cmn:DavkaStatus>
        <cmn:DavkaIdZpracovani>0000000222</cmn:DavkaIdZpracovani>
        <cmn:Hlaseni>
            <cmn:TypMaximum>I</cmn:TypMaximum>
            <cmn:Polozka>
                <cmn:Typ>I</cmn:Typ>
                <cmn:Id>ZXF_BF|020</cmn:Id>
                <cmn:Text>Data dávky bez chyb, dávka zaznamenána ke zpracování na pozadí</cmn:Text>
            </cmn:Polozka>
        </cmn:Hlaseni>
    </imsg:ZpravaData>
    <imsg:ZpravaMetadata>
        <ds:Signature xmlns:ds=""http://www.w3.org/2000/09/xmldsig#"">
            <ds:SignedInfo>
                <ds:CanonicalizationMethod Algorithm=""http://www.w3.org/TR/2001/REC-xml-c14n-20010315""/>
                <ds:SignatureMethod Algorithm=""http://www.w3.org/2001/04/xmldsig-more#rsa-sha256""/>
                <ds:Reference URI="""">
                    <ds:Transforms>
                        <ds:Transform Algorithm=""http://www.w3.org/2002/06/xmldsig-filter2"">
                            <XPath Filter=""intersect"" xmlns=""http://www.w3.org/2002/06/xmldsig-filter2"">//imsg:ZpravaData</XPath>
                        </ds:Transform>
                    </ds:Transforms>
                    <ds:DigestMethod Algorithm=""http://www.w3.org/2001/04/xmlenc#sha256""/>
                    <ds:DigestValue>ZFbxolGTcbqdzS4JN3gSk1T0lU5rkIGrdiBxsq7FIy4=</ds:DigestValue>
                </ds:Reference>
            </ds:SignedInfo>
            <ds:SignatureValue>g3eMulO8kBUx9PHozRx3Z++wnAQJjivVJn3ToKQUbrvGgvtEOnqaBtggFfS+rQRf2JCPY9IciExL
                6PqC8r8uqN4Q/+LD3b7cC1aX2WvBbP2H050/CXKA/RM7QhoVVolta29V/58u53SpL2k1GXSLhPMq
                EVKeTgdoLt7sTzz/DgFR0Xg3xu+jiVmeHjTPkf+dwLLXOiJT17ESXRUpeRjCzOlTIivkrVBsPaJx
                DVlzKWQSDIoCpLZMuBSMaycpmhjYwzwg9TxlR9hOLs/h0yxu3k1Y8KR38ln+i4e9GL7S9DC5yY6u
                3ONz+lfctKIPEMjNhU6zFedMYjAVfGbHoJXFsg==</ds:SignatureValue>
            <ds:KeyInfo>
                <ds:KeyValue>
                    <ds:RSAKeyValue>
                        <ds:Modulus>xe1kuhrJgvM+VAlZ04zE7JN7YoyM64Rh8SWelWOTkZwabp1+DDHvURdcHV/KNy4sGV3mY1YnndYQ
                            si/8upahJAlgpRmadohHnILRMhT2Gwb9Ow/Yb7XnubR3FGbhLs49aRPhdKYIBN+SA3GvniBXPe23
                            pZbh3XQYqBDOyy+3qO6YAPtBxOoVBCQ0otga8Udb5rhfnpB2Ceiz8hamNT5Yw0o/Y1Uupf4l4iff
                            /y9FrrP9CGsLAml4PxEYFXNWkWbY/3P/qc+Bd1+BXZFaQzk6x3kER7DnO0K9kX454Udcj/2IoeP2
                            qX8haIEf716u1TEdf3GBwapM9olNLdtwNSjabQ==</ds:Modulus>
                        <ds:Exponent>AQAB</ds:Exponent>
                    </ds:RSAKeyValue>
                </ds:KeyValue>
                <ds:X509Data>
                    <ds:X509IssuerSerial>
                        <ds:X509IssuerName>CN=ISoSS CA TEST,OU=ISoSS,O=Ministerstvo vnitra České republiky,L=Praha,ST=Česká republika,C=CZ</ds:X509IssuerName>
                        <ds:X509SerialNumber>87</ds:X509SerialNumber>
                    </ds:X509IssuerSerial>
                    <ds:X509SubjectName>CN=sx1.isoss.cz,OU=ISoSS,L=Praha,O=Ministerstvo vnitra České republiky,ST=Česká republika,C=CZ</ds:X509SubjectName>
                    <ds:X509Certificate>MIIEfDCCA2SgAwIBAgIBVzANBgkqhkiG9w0BAQsFADCBkTELMAkGA1UEBhMCQ1oxGjAYBgNVBAgM
                        EcSMZXNrw6EgcmVwdWJsaWthMQ4wDAYDVQQHDAVQcmFoYTEuMCwGA1UECgwlTWluaXN0ZXJzdHZv
                        IHZuaXRyYSDEjGVza8OpIHJlcHVibGlreTEOMAwGA1UECwwFSVNvU1MxFjAUBgNVBAMMDUlTb1NT
                        IENBIFRFU1QwHhcNMTUwMzE2MjEwMTQzWhcNMzQwOTEyMjEwMTQzWjCBkDELMAkGA1UEBhMCQ1ox
                        GjAYBgNVBAgMEcSMZXNrw6EgcmVwdWJsaWthMS4wLAYDVQQKDCVNaW5pc3RlcnN0dm8gdm5pdHJh
                        IMSMZXNrw6kgcmVwdWJsaWt5MQ4wDAYDVQQHEwVQcmFoYTEOMAwGA1UECxMFSVNvU1MxFTATBgNV
                        BAMTDHN4MS5pc29zcy5jejCCASIwDQYJKoZIhvcNAQEBBQADggEPADCCAQoCggEBAMXtZLoayYLz
                        PlQJWdOMxOyTe2KMjOuEYfElnpVjk5GcGm6dfgwx71EXXB1fyjcuLBld5mNWJ53WELIv/LqWoSQJ
                        YKUZmnaIR5yC0TIU9hsG/TsP2G+157m0dxRm4S7OPWkT4XSmCATfkgNxr54gVz3tt6WW4d10GKgQ
                        zssvt6jumAD7QcTqFQQkNKLYGvFHW+a4X56Qdgnos/IWpjU+WMNKP2NVLqX+JeIn3/8vRa6z/Qhr
                        CwJpeD8RGBVzVpFm2P9z/6nPgXdfgV2RWkM5Osd5BEew5ztCvZF+OeFHXI/9iKHj9ql/IWiBH+9e
                        rtUxHX9xgcGqTPaJTS3bcDUo2m0CAwEAAaOB3TCB2jALBgNVHQ8EBAMCBDAwHQYDVR0OBBYEFAsH
                        Hz4LKTT64ugkyNDD0pWtczKYMIGrBgNVHSMEgaMwgaChgZekgZQwgZExCzAJBgNVBAYTAkNaMRow
                        GAYDVQQIDBHEjGVza8OhIHJlcHVibGlrYTEOMAwGA1UEBwwFUHJhaGExLjAsBgNVBAoMJU1pbmlz
                        dGVyc3R2byB2bml0cmEgxIxlc2vDqSByZXB1Ymxpa3kxDjAMBgNVBAsMBUlTb1NTMRYwFAYDVQQD
                        DA1JU29TUyBDQSBURVNUggRVBz+dMA0GCSqGSIb3DQEBCwUAA4IBAQA3LI37IYVHc4uXAMpk8Ji8
                        PF2T+uJ0TCePLXN4+5o296YSnXy21v6ImJubBzosaB6unzICU6cpUwVqcEhZVXkp3Kh+ktDT+0Qb
                        QN6dqxPWkg1XNLKVT+p0FCBeI+riE10Q+jLuVscac2dFWXkAzU1t6onbdRkvG3HMHGnGspiTir0a
                        HYQv1etYbXtMY1qiIyAJw9/KV3Y6eg52VJOm2RWgNaVBzHRUfF2/BTF3XI9mJ8IyRYVNmKG0bXXR
                        rOyEjyOdB3E4oyvDc6Y7zhdBGXq9HX9l15Rh2fXv05fdfLxVSaxZAwg3fJsGOmKgmBm9lUROvFWj
                        Ttl/tkUtBw+uo3wK</ds:X509Certificate>
                </ds:X509Data>
            </ds:KeyInfo>
        </ds:Signature>
    </imsg:ZpravaMetadata>
</imsg:ZamestnanecZmenaStatus>";

			return DeserializeOdpoved(xml);
		}
	}
}
