/*
 * Sends one employment-relationship change request to the ISoSS service through the inherited
 * GIsossServer pipeline and keeps the typed status response. A caller passes either a typed
 * request or a raw XmlNode, and both paths reach the private Execute. That method builds and
 * serializes the envelope, logs and validates the input, then either calls the service or,
 * depending on TestVysledek, uses a canned or file-based answer or throws a simulated error. The
 * response is logged and validated, and it is stored only when no error is flagged and its type
 * matches. ExecuteOnAib is a second entry point: the base handles an envelope it is given, and the
 * response is then read from m_oEnvelopeResponse. The working state sits in inherited instance
 * fields, and each call overwrites them.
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
	/// Binds the BI11 method to the shared server base; the two fields below hold the last call's
	/// request and response, exposed through the BI11 and BI11Odpoved properties.
	/// </summary>
	public class GIsossBI11 : GIsossServer, IGIsossBI11
	{
		/// <summary>
		/// Vstupní XML do služby (pro URL služby používáme URL z IGIsossBI11.konfigurace.ProductionURL nebo IGIsossBI11.konfigurace.TestingURL) a to podle IGIsossBI11.konfigurace.Offline. Objekt typu ZamestnanecPomerPracovniZmenaPozadavekType musí reflektovat podobu WSDL značky ZamestnanecPomerPracovniZmena (vše v jmenném prostoru http://schemas.xmlsoap.org/ws/2002/12/wsse).
		/// </summary>
		private ZamestnanecPomerPracovniZmenaPozadavekType m_oPozadavek;

		/// <summary>
		/// Instance odpovědi (převodu XML ze služby do C#).
		/// </summary>
		private ZamestnanecPomerPracovniZmenaStatusType m_oOdpoved;


		/// <summary>
		/// Identifikátor metody ISoSS služby (lze snadněji použít pro interní rozlišení volání metod v obecných voláních).
		/// </summary>
		protected override IsossMetody Metoda => IsossMetody.BI11;

        /// <summary>
        /// Returning false makes the signing branch in Execute() skip PridejElPodpis whatever
        /// SignOnClient says.
        /// </summary>
        protected override bool ElPodpis => false;

		/// <summary>
		/// Null until an Execute overload has stored a request; after Execute(XmlNode) it holds the
		/// empty placeholder object, not the node.
		/// </summary>
		public ZamestnanecPomerPracovniZmenaPozadavekType BI11
		{
			get 
			{
				return m_oPozadavek;
			}
		}
		/// <summary>
		/// Null until a call succeeds; when NastalaChyba reports an error, the field keeps whatever
		/// an earlier call left in it.
		/// </summary>
		public ZamestnanecPomerPracovniZmenaStatusType BI11Odpoved
		{
			get 
			{
				return m_oOdpoved;
			}
		}

		public GIsossBI11()
			: base()
		{
			// Fixes the log identifier for every call made on this instance.
			m_oLogId = LogId.ISOSS_B11;
		}
		/// <summary>
		/// Volá službu podle zadaného vstupního XML.
		/// </summary>
		/// <param name="bi">Objekt popisující vstupní XML do služby (pro URL služby používáme URL z IGIsossBI11.konfigurace.ProductionURL nebo IGIsossBI11.konfigurace.TestingURL) a to podle IGIsossBI11.konfigurace.Offline. Objekt typu ZamestnanecPomerPracovniZmenaPozadavekType musí reflektovat podobu WSDL značky ZamestnanecPomerPracovniZmena (vše v jmenném prostoru http://schemas.xmlsoap.org/ws/2002/12/wsse).</param>
		public void Execute(XmlNode bi)
		{
			// The raw node goes into the inherited m_oPozadavekXml field, and an empty typed
			// request is passed on, so the same logging, readiness check and envelope steps run as
			// for a typed call.
			m_oPozadavekXml = bi;
			Execute(new ZamestnanecPomerPracovniZmenaPozadavekType());
		}

		/// <summary>
		/// Vrací serializér pro XML ze služby.
		/// </summary>
		/// <param name="xml">Přijaté XML ze služby.</param>
		/// <returns>Serializér pro deserializaci XML ze služby.</returns>
		protected override XmlSerializer DeserializeEnvelopeCommon2(string xml)
		{
			// Returns only the serializer; DeserializeOdpoved uses the same lookup and then reads
			// the XML with it.
			return (_DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZmenaStatusType)));
		}

		/// <summary>
		/// Volá službu podle zadaného vstupního XML.
		/// </summary>
		/// <param name="bi">Objekt popisující vstupní XML do služby (pro URL služby používáme URL z IGIsossBI11.konfigurace.ProductionURL nebo IGIsossBI11.konfigurace.TestingURL) a to podle IGIsossBI11.konfigurace.Offline. Objekt typu ZamestnanecPomerPracovniZmenaPozadavekType musí reflektovat podobu WSDL značky ZamestnanecPomerPracovniZmena (vše v jmenném prostoru http://schemas.xmlsoap.org/ws/2002/12/wsse).</param>
		public void Execute(ZamestnanecPomerPracovniZmenaPozadavekType bi)
		{
			try
			{
				// Logging and the readiness check come first, so if IsIsossReady throws, the
				// request is never stored in m_oPozadavek.
				LogHeader();
				IsIsossReady();
                // Fills in an empty MetadataType when the caller left metadata null, so the stored
                // request never carries null metadata; this changes the caller's own object.
                if (bi.ZpravaMetadata == null) { bi.ZpravaMetadata = new MetadataType(); }
				m_oPozadavek = bi;
				Execute();
			}
			catch (Exception e)
			{
				// Any failure from the steps above, including the simulated test exceptions, is
				// wrapped with code ISOSSSBI11_1 and the method name taken from Metoda.
				GIsossServerException e2 = new GIsossServerException(eResult.ISOSSSBI11_1, eMessage.ISOSSMO_5, e, Metoda.ToString()); 

				try
				{
					// Stores the wrapped exception in the inherited field before it is thrown; if
					// that assignment itself throws, the inner catch throws an ISOSSSBI11_2
					// exception instead, carrying the original cause and the new message.
					m_oVyjimka = e2;
				}
				catch (Exception e3)
				{
					throw new GIsossServerException(eResult.ISOSSSBI11_2, eMessage.GEN_2, e, e3.Message);
				}

				throw e2;
			}
		}

		/// <summary>
		/// Deserializuje XML ze služby do C#. Tato verze vrací typ <seealso cref="Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaStatusType" />.
		/// </summary>
		/// <param name="xml">Přijaté XML ze služby.</param>
		/// <returns>Objekt typu <seealso cref="Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZmenaStatusType" /> reprezentuje XML ze služby.</returns>
		protected override object DeserializeOdpoved(string xml)
		{
			StringReader oXmlReader = new StringReader(xml);
			// The xml string is used twice: first to pick the serializer for
			// ZamestnanecPomerPracovniZmenaStatusType, then read through the StringReader by that
			// serializer.
			return (ZamestnanecPomerPracovniZmenaStatusType)_DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZmenaStatusType)).Deserialize(oXmlReader);
		}
		
		/// <summary>
		/// Volá službu dle nastavení konfigurace.
		/// </summary>
		private void Execute()
		{
			try
			{
				// Order matters here: the envelope is built and serialized first, so logging and
				// input validation see exactly the XML that goes out.
				m_oEnvelope = VytvorEnvelope(m_oPozadavek);
				m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);
                // With ElPodpis false, the condition short-circuits and SignOnClient is not read.
                if (ElPodpis && SignOnClient)                
                { 
 					m_oEnvelopeXmlVstup = PridejElPodpis(m_oEnvelopeXmlVstup,typeof(ZamestnanecPomerPracovniZmenaPozadavekType));
				}
				ZalogujVstupXml();
				_ = IsOffline;
				// Validates the outgoing XML (false) before any call; the same method with true
				// checks the response after the switch.
				ValidujXml(false);
				// Chooses where the response comes from. VolatWS_NejdeOTest calls the real
				// service. Test_OK and Test_PouzijSoubor build an envelope locally and serialize
				// it into m_oEnvelopeXmlVystup, so later logging and validation have output XML.
				// The two exception cases fail on purpose, and any other value throws with the
				// value in the message.
				switch (TestVysledek)
				{
					case VysledekVolaniTest.VolatWS_NejdeOTest:
						m_oEnvelope = ZavolejSluzbu(false);
						break;
					case VysledekVolaniTest.Test_OK:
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
						throw new GIsossServerException(eResult.ISOSSSBI11_5, eMessage.GEN_314);
					default:
						throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
				}
				ZalogujVysledek();
				ValidujXml(true);
				// When NastalaChyba reports an error, the method returns without touching
				// m_oOdpoved and without throwing.
				if (NastalaChyba()) return;
				// A response of any other type raises GIsossDataException with ISOSSSBI11_6 and
				// the actual type name.
				if (m_oEnvelope is ZamestnanecPomerPracovniZmenaStatusType) 
				{
					m_oOdpoved = (ZamestnanecPomerPracovniZmenaStatusType)m_oEnvelope;
				}
				else
				{
					throw new GIsossDataException(eResult.ISOSSSBI11_6, eMessage.ISOSSMO_6, m_oEnvelope.GetType().Name);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public override void ExecuteOnAib(object envelope)
		{
			// The base handles the supplied envelope first; the cast afterwards throws
			// InvalidCastException if m_oEnvelopeResponse holds another type, and a null response
			// is stored as null.
			this.ExecuteOnAibBase(envelope);

            this.m_oOdpoved = (ZamestnanecPomerPracovniZmenaStatusType)m_oEnvelopeResponse;
		}

		private object VratBezpSyntChyba()
		{
			string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"; 
			return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZmenaStatusType));
		}
		private object VratSemantChybu()
		{
			string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"; 
            return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZmenaStatusType));
        }
		/// <summary>
		/// Supplies the canned answer for the Test_OK mode: a fixed status document embedded as a
		/// verbatim string and deserialized through DeserializeOdpoved, so it takes the same type
		/// path as a real response.
		/// </summary>
		private object VratOK()
		{
            string xml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<imsg:ZamestnanecPomerPracovniZmenaStatus xmlns:imsg=""urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1"" xmlns:cmn=""urn:cz:mvcr:isoss:schemas:Common:v1"">
    <imsg:ZpravaInfo>
        <cmn:Id>5cf3f3c972011ee586d64cf7d8568b33</cmn:Id>
        <cmn:ReferenceId>2018021900001</cmn:ReferenceId>
        <cmn:DatumCas>2018-02-19T10:46:10Z</cmn:DatumCas>
        <cmn:OvmInfo>
            <cmn:Zkratka>MV</cmn:Zkratka>
            <cmn:OsobaOdpovedna>
                <cmn:JmenoPrijmeni>Kompetenční centrum ISoSS</cmn:JmenoPrijmeni>
                <cmn:Email>podpora@contact.example</cmn:Email>
            </cmn:OsobaOdpovedna>
        </cmn:OvmInfo>
    </imsg:ZpravaInfo>
    <imsg:ZpravaData>
        <cmn:DavkaStatus>2</cmn:DavkaStatus>
        <cmn:DavkaIdZpracovani>0000000365</cmn:DavkaIdZpracovani>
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
                    <ds:X509SubjectName>CN=sx1.host.example,OU=ISoSS,L=Praha,O=Ministerstvo vnitra České republiky,ST=Česká republika,C=CZ</ds:X509SubjectName>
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
</imsg:ZamestnanecPomerPracovniZmenaStatus>
    ";
			object odpoved = DeserializeOdpoved(xml);
			return odpoved;
		}
	}
}
