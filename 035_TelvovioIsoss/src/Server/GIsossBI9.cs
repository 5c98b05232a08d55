/*
 * Runs the BI9 service call of the ISoSS server for a
 * ZamestnanecPomerPracovniZalozeniPozadavekType request and exposes the typed status response. A
 * public Execute overload stores the request, makes sure it has metadata and passes control to the
 * private Execute. That method builds and serializes the envelope, logs and validates it, then
 * either calls the service or, in a test mode, produces a response locally. It then validates the
 * result and casts it into m_oOdpoved. State moves through fields shared with GIsossServer
 * (envelope, input and output XML, m_oVyjimka), so each run replaces the previous run's envelope
 * and XML. ExecuteOnAib is a separate entry point that lets the base do the work and only reads
 * its response.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Isoss.Server
{
    /// <summary>
    /// Implementace interfacu IGIsossBI9.
    /// </summary>
    public class GIsossBI9 : GIsossServer, IGIsossBI9
    {
        #region ENV

        /// <summary>
        /// Set only by the typed Execute overload, just before the private Execute runs, so BI9 is
        /// null until the first call.
        /// </summary>
        private ZamestnanecPomerPracovniZalozeniPozadavekType m_oPozadavek;
        /// <summary>
        /// Požadavek na odeslání služby.
        /// </summary>
        public ZamestnanecPomerPracovniZalozeniPozadavekType BI9
        {
            get { return m_oPozadavek; }
        }

        /// <summary>
        /// Assigned only when a run ends with an envelope of the status type, or by ExecuteOnAib;
        /// when NastalaChyba reports an error, it keeps whatever value it had before.
        /// </summary>
        private ZamestnanecPomerPracovniZalozeniStatusType m_oOdpoved;
        /// <summary>
        /// Odpověď obsahující výsledek služby.
        /// </summary>
        public ZamestnanecPomerPracovniZalozeniStatusType BI9Odpoved
        {
            get { return m_oOdpoved; }
        }

		/// <summary>
		/// Určuje volanou metodu ISoSS.
		/// </summary>
		protected override IsossMetody Metoda
		{
			get
			{
				// The base class reads this to know which service it is running, and the catch
				// block in Execute uses its ToString() as the text of the wrapped exception.
				return IsossMetody.BI9;
			}
        }

		/// <summary>
		/// Určuje, zda se požadavek i odpověď označuje jako elektronický podpis (používá se pro IPK komunikaci).
		/// </summary>
		protected override bool ElPodpis
		{
			get
			{
				return false;
			}
		}
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public GIsossBI9()
        {   
            // Logování: inicializace priority ID pro přesměrování logování na logovací server. 
			m_oLogId = GIsossBase.LogId.ISOSS_B9;
		}
		
		/// <summary>
		/// Metoda provedení služby.
		/// </summary>
		public void Execute(XmlNode bi)
		{
			// The raw node is kept in the shared field, while the typed request passed on below is
			// a freshly constructed, empty object.
			m_oPozadavekXml = bi;
			Execute(new ZamestnanecPomerPracovniZalozeniPozadavekType());
		}

		protected override XmlSerializer DeserializeEnvelopeCommon2(string xml)
		{
			// Returns the serializer that _DeserializeEnvelopeCommon builds for the status type,
			// the same call DeserializeOdpoved uses.
			return this._DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZalozeniStatusType));
		}

        public void Execute(ZamestnanecPomerPracovniZalozeniPozadavekType bi)
        {
            try
            {
                // Logging the header and checking readiness come first, so a failure in
                // IsIsossReady is wrapped by the catch block like any later error.
                LogHeader();
                IsIsossReady();

				// This modifies the caller's object, so after the call its ZpravaMetadata is never
				// null.
				if (bi.ZpravaMetadata == null)
				{
					bi.ZpravaMetadata = new MetadataType();
				}
				m_oPozadavek = bi;
                Execute();
            }
            catch (Exception ex)
            {
                // Any exception, including a GIsossServerException from the private Execute, is
                // wrapped once more with the method name and the original as inner exception.
                var ex2 = new GIsossServerException(23790056, 24450004, ex, this.Metoda.ToString());
                try
                {
                    // The wrapped exception is stored in the shared m_oVyjimka before it is
                    // thrown, so it can still be read after the throw.
                    m_oVyjimka = ex2;
                }
                catch (Exception exException)
                {
                    // Thrown in place of ex2 if storing fails; it carries the original exception
                    // and the storing error's message.
                    throw new GIsossServerException(23790055, 24450199, ex, exException.Message);
                }
                throw ex2;
            }
        }

		protected override object DeserializeOdpoved(string xml)
		{
			StringReader stringReader = new StringReader(xml);

			// The serializer comes from _DeserializeEnvelopeCommon for the status type; the cast
			// throws if the result is some other type.
			return (ZamestnanecPomerPracovniZalozeniStatusType)_DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZalozeniStatusType)).Deserialize(stringReader);
		}

		/// <summary>
		/// Provedení služby ZamestnanecPomerPracovniZalozeni.
		/// </summary>
		private void Execute()
        {
            try
            {
                // Vytvoří envelope z požadavku.
                m_oEnvelope = VytvorEnvelope(m_oPozadavek);

                // The serialized envelope is the input XML that the later steps sign, log and
                // validate.
                m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);

                // ElPodpis returns false in this class, so this signing branch is skipped whatever
                // SignOnClient holds.
                if (this.ElPodpis && this.SignOnClient)
                {
                    m_oEnvelopeXmlVstup = base.PridejElPodpis(m_oEnvelopeXmlVstup, typeof(ZamestnanecPomerPracovniZalozeniPozadavekType));
                }

                ZalogujVstupXml();

                // Called with false before the service step and with true after it, once the
                // response envelope is in place.
                ValidujXml(false, "");

                // Only VolatWS_NejdeOTest reaches the real service; the other cases are test
                // results chosen by configuration.
                switch (TestVysledek)
                {
                    case VysledekVolaniTest.VolatWS_NejdeOTest:
                        // Unlike the two test branches below, this branch does not serialize the
                        // output XML here.
                        m_oEnvelope = ZavolejSluzbu(false);
                        break;

                    case VysledekVolaniTest.Test_OK:
                        // Returns the fixed status document from VratOK and serializes it, so the
                        // steps that follow see output XML just as they would for a real call.
                        m_oEnvelope = VratOK();
                        m_oEnvelopeXmlVystup = base.SerializeEnvelope(m_oEnvelope);
                        break;

                    case VysledekVolaniTest.Test_PouzijSoubor:
                        // Same as Test_OK, but the response is loaded from the file named by
                        // TestSouborOdpoved.
                        m_oEnvelope = VratSoubor(TestSouborOdpoved);
                        m_oEnvelopeXmlVystup = base.SerializeEnvelope(m_oEnvelope);
                        break;

                    case VysledekVolaniTest.Test_Exception:
                        // Both simulated failures end up in the public Execute's catch block and
                        // are wrapped there.
                        throw new Exception("TELVOVIO: simulace exception.");

                    case VysledekVolaniTest.Test_GException:
                        throw new GIsossServerException(23790050, 24450314);

                    default:
                        throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }

                // Logging and output validation run for real and test responses alike.
                ZalogujVysledek();

                ValidujXml(true, "");

                // When an error is found, the method returns without touching m_oOdpoved, so
                // BI9Odpoved still shows the earlier value, or null.
                if (NastalaChyba(false)) { return; }

				// A response envelope of any other type is reported as a GIsossDataException that
				// carries the envelope's type name.
				if (m_oEnvelope is ZamestnanecPomerPracovniZalozeniStatusType)
				{
                    m_oOdpoved = (ZamestnanecPomerPracovniZalozeniStatusType)m_oEnvelope;
				}
				else
				{
					throw new GIsossDataException(23790054, 24450073, m_oEnvelope.GetType().Name);
				}
            }
            catch (Exception exBase)
            {
                throw exBase;
            }
        }

		/// <summary>
		/// Spuštění služby z AIB. AIB použije novou funkci místo Execute(), je nutné ošetřit pokud je nastaven test. režim, a nastavit správnou proměnnou M_Odpoved
		/// </summary>
		/// <param name="envelope">Objekt, který od AIB přijde.</param>
		public override void ExecuteOnAib(object envelope)
		{
			// The base does the whole run here, so this path skips the field setup, logging and
			// validation of the Execute overloads.
			this.ExecuteOnAibBase(envelope);
			// A direct cast: if the base left a response of another type, this throws
			// InvalidCastException, not the GIsossDataException that Execute raises.
			m_oOdpoved = (ZamestnanecPomerPracovniZalozeniStatusType)this.m_oEnvelopeResponse;
		}

        /// <summary>
        /// Both helpers pass a string that holds only the XML declaration to
        /// _DeserializeEnvelopeCommon and return its result as an object.
        /// </summary>
        private Object VratBezpSyntChyba()
        {
            string xml = @"<?xml version=""1.0"" encoding=""utf-8""?>";
            return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZalozeniStatusType));
        }

        private Object VratSemantChybu()
        {
            string xml = @"<?xml version=""1.0"" encoding=""utf-8""?>";
            return _DeserializeEnvelopeCommon(xml, typeof(ZamestnanecPomerPracovniZalozeniStatusType));
        }

        /// <summary>
        /// Builds the Test_OK response from a fixed status document embedded in the code, and no
        /// service call is made.
        /// </summary>
        private Object VratOK()
        {
            string xml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<imsg:ZamestnanecPomerPracovniZalozeniStatus xmlns:imsg=""urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1"" xmlns:cmn=""urn:cz:mvcr:isoss:schemas:Common:v1"">
    <imsg:ZpravaInfo>
        <cmn:Id>5cf3f3c972011ee586d64cf7d8568b33</cmn:Id>
        <cmn:ReferenceId>2018021900001</cmn:ReferenceId>
        <cmn:DatumCas>2018-02-19T10:46:10Z</cmn:DatumCas>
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
</imsg:ZamestnanecPomerPracovniZalozeniStatus>
    ";
            // Deserialized through DeserializeOdpoved, so the result is already a
            // ZamestnanecPomerPracovniZalozeniStatusType and passes the type check in Execute.
            return this.DeserializeOdpoved(xml);
        }
    }
}
