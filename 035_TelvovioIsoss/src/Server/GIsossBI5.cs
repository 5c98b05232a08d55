/*
 * Runs the BI5 request (typed ZamestnanecVymazPozadavekType, reply ZamestnanecVymazStatusType)
 * through the pipeline inherited from GIsossServer. The public Execute overloads clear the
 * previous reply, log, check readiness and complete the metadata before calling the private
 * Execute. That method builds, serializes, logs and validates the envelope, gets a reply from the
 * service or from a test source chosen by TestVysledek, and validates the reply. Only a reply that
 * passes NastalaChyba and is of the expected type reaches BI5Odpoved. ExecuteOnAib fills the same
 * field from the base class's response, and the instance fields hold one request and reply,
 * overwritten on each call.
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
	/// Binds the BI5 request and reply types into GIsossServer by overriding the method identity,
	/// the signing flag and the reply-deserialization hooks.
	/// </summary>
	public class GIsossBI5 : GIsossServer, IGIsossBI5
	{
		/// <summary>
		/// Assigned only after LogHeader and IsIsossReady succeed, so an early failure keeps the
		/// request from the previous call.
		/// </summary>
		private ZamestnanecVymazPozadavekType m_oPozadavek;
		/// <summary>
		/// Reset to null at the start of every typed Execute call. It therefore stays null whenever
		/// that call throws or NastalaChyba reports an error.
		/// </summary>
		private ZamestnanecVymazStatusType m_oOdpoved;

		protected override IsossMetody Metoda => IsossMetody.BI5;
		/// <summary>
		/// Being false, this keeps PridejElPodpis from running in the private Execute regardless of
		/// SignOnClient.
		/// </summary>
		protected override bool ElPodpis => false;

        public ZamestnanecVymazPozadavekType BI5 => m_oPozadavek;
        public ZamestnanecVymazStatusType BI5Odpoved => m_oOdpoved;

        public GIsossBI5()
		{
			m_oLogId = LogId.ISOSS_B5;
		}

		/// <summary>
		/// For callers holding XML, the node goes into the inherited m_oPozadavekXml and the typed
		/// path receives a freshly constructed request object that holds nothing taken from the
		/// node.
		/// </summary>
		public void Execute(XmlNode bi5)
		{
			m_oPozadavekXml = bi5;
			Execute(new ZamestnanecVymazPozadavekType());
		}

		/// <summary>
		/// Gives the base class the serializer for ZamestnanecVymazStatusType, the root type of a
		/// BI5 reply.
		/// </summary>
		protected override XmlSerializer DeserializeEnvelopeCommon2(string xml)
		{
			return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecVymazStatusType));
		}

		public void Execute(ZamestnanecVymazPozadavekType bi5)
		{
			try
			{
				// Cleared before anything can fail, so the reply of an earlier call is never
				// mistaken for the result of this one.
				m_oOdpoved = null;

				LogHeader();

				IsIsossReady();

				// Missing metadata is replaced by an empty MetadataType, so later steps never
				// receive null there.
				if (bi5.ZpravaMetadata == null)
					bi5.ZpravaMetadata = new MetadataType();

				m_oPozadavek = bi5;

				Execute();
			}
			catch (Exception e)
			{
				// Every exception from the steps above is wrapped with these codes and the method
				// name, stored in m_oVyjimka and thrown again.
				var e2 = new GIsossServerException(23790028, 24450004, e, Metoda.ToString());
				try
				{
					m_oVyjimka = e2;
				}
				catch (Exception e3)
				{
					// Thrown instead of e2 when storing into m_oVyjimka itself fails, carrying the
					// message of that failure.
					throw new GIsossServerException(23790025, 24450199, e, e3.Message);
				}
				throw e2;
			}
		}

		/// <summary>
		/// Obtains the serializer for the reply type from the text, then deserializes the same text
		/// via a StringReader and casts the result to ZamestnanecVymazStatusType.
		/// </summary>
		protected override object DeserializeOdpoved(string xml)
		{
			StringReader str = new StringReader(xml);
			return (ZamestnanecVymazStatusType)_DeserializeEnvelopeCommon(xml, typeof(ZamestnanecVymazStatusType)).Deserialize(str);
		}

		private void Execute()
		{
			try
			{
				// m_oEnvelope is the request envelope until the switch overwrites it with the
				// reply.
				m_oEnvelope = VytvorEnvelope(m_oPozadavek);
				m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);

				if (ElPodpis && SignOnClient)
				{
					m_oEnvelopeXmlVstup = PridejElPodpis(m_oEnvelopeXmlVstup, typeof(ZamestnanecVymazPozadavekType));
				}

				ZalogujVstupXml();

				bool jeOff = IsOffline;

				// The false call runs before the reply exists, and the matching true call follows
				// once the reply is in m_oEnvelope.
				ValidujXml(false);

				// The service is called only for VolatWS_NejdeOTest. The other test values return
				// the embedded sample, load TestSouborOdpoved, or throw to exercise error
				// handling, and unknown values throw with their name in the message.
				switch (TestVysledek)
				{
					case VysledekVolaniTest.VolatWS_NejdeOTest:
						m_oEnvelope = ZavolejSluzbu(false);
						break;
					case VysledekVolaniTest.Test_OK:
						m_oEnvelope = VratOK();
						// For test sources the output XML is created here from the deserialized
						// reply, while the service branch leaves m_oEnvelopeXmlVystup untouched in
						// this method.
						m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
						break;
					case VysledekVolaniTest.Test_PouzijSoubor:
						m_oEnvelope = VratSoubor(TestSouborOdpoved);
						m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
						break;
					case VysledekVolaniTest.Test_Exception:
						throw new Exception("TELVOVIO: simulace exception.");
					case VysledekVolaniTest.Test_GException:
						throw new GIsossServerException(23790026, 24450314);
					default:
						throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
				}

				ZalogujVysledek();

				ValidujXml(true);

                // On an error reported by NastalaChyba the method returns early, and BI5Odpoved
                // stays null because of the reset at the start of the typed Execute.
                if (NastalaChyba(false)) { return; }
				// Any reply of another type is turned into a GIsossDataException naming the type
				// that arrived.
				if (m_oEnvelope is ZamestnanecVymazStatusType)
				{
					m_oOdpoved = (ZamestnanecVymazStatusType)m_oEnvelope;
				}
				else
				{
					throw new GIsossDataException(23790027, 24450073, m_oEnvelope.GetType().Name);
				}
			}
			catch (Exception e) { throw e; }
		}

		/// <summary>
		/// After the base class handles the envelope, its response is cast to the reply type. A
		/// mismatched type throws InvalidCastException, and a null response leaves BI5Odpoved null.
		/// </summary>
		public override void ExecuteOnAib(object envelope)
		{
			ExecuteOnAibBase(envelope);
			m_oOdpoved = (ZamestnanecVymazStatusType)m_oEnvelopeResponse;
		}

		/// <summary>
		/// Passes a declaration-only XML string to _DeserializeEnvelopeCommon for the reply type
		/// and returns whatever that call yields, without deserializing the string.
		/// </summary>
		private object VratBezpSyntChyba()
		{
			string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
			return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecVymazStatusType));
		}

		/// <summary>
		/// Same pattern as VratBezpSyntChyba, with an identical declaration-only string and the
		/// reply type.
		/// </summary>
		private object VratSemantChybu()
		{
			string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
			return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecVymazStatusType));
		}

		/// <summary>
		/// Builds the Test_OK reply from an embedded document, parsed through DeserializeOdpoved as
		/// a real reply would be. Changes to the reply type must keep this text deserializable.
		/// </summary>
		private object VratOK()
		{
			string xml = "" +
@"<?xml version=""1.0"" encoding=""UTF-8""?>
<imsg:ZamestnanecVymazStatus xmlns:imsg=""urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1"" xmlns:app=""urn:cz:mvcr:isoss:schemas:Application:v1"" xmlns:cmn=""urn:cz:mvcr:isoss:schemas:Common:v1"">
    <imsg:ZpravaInfo>
        <cmn:Id>5cf3fc8a72011ee586d64cf7d4448b33</cmn:Id>
        <cmn:ReferenceId>2015062400005</cmn:ReferenceId>
        <cmn:DatumCas>2015-06-24T20:48:44Z</cmn:DatumCas>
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
        <cmn:DavkaIdZpracovani>0000000224</cmn:DavkaIdZpracovani>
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
                    <ds:DigestValue>V2FzDdO7z71A6liCQdE8zyqSlXO4HjNjHI9veyuR6iU=</ds:DigestValue>
                </ds:Reference>
            </ds:SignedInfo>
            <ds:SignatureValue>NJ55e4C/y/gOndGlLNiOjfgrLeZKgV89m+HoaOPALiQjN7yR/4QLSjOrsxuSh5K/KKcbTrKOd/km
                lBzRcYeQKsE5/zTsT/fOLcXlOq4E/B9kO1iIjtNUlx+PtiV9OBUOPuGtdjoqhE/VuX31GM55uUGQ
                AvhG4tItYC7z4pj4iwWJXSL1FmtC95RiR9bSUAEOztcimPjHmP9vYpIERqmy2pnxp/Hm+MKhHhg6
                mWJOe4iMKrAv/Hrl0slEvSaVkNC/z8GEAHmLSMhdiz6eSGTYKuSZeVbuAy8wrInbzVdWr4s1YN/U
                qW5/7ldsa2CDzMocEW9sNykeKO0E+Y+etMl3BA==</ds:SignatureValue>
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
</imsg:ZamestnanecVymazStatus>
    ";

			return DeserializeOdpoved(xml);
		}
	}
}
