/*
 * Runs one FO2 exchange with the Isoss service and keeps the typed reply for callers. A caller
 * passes either a raw XML node or a typed request, and both reach the private Execute. That method
 * builds an envelope, then serializes, logs and validates it. It then calls the service or,
 * depending on the configured test mode, substitutes a canned reply, a reply read from a file, or
 * a simulated exception. The inherited m_oEnvelope first holds the outgoing envelope and is then
 * overwritten by the reply, which is validated, checked for errors and cast into m_oOdpoved. Any
 * failure in the typed Execute is stored in m_oVyjimka and rethrown as GIsossServerException,
 * while ExecuteOnAib lets base code run the exchange and only casts its result.
 */
using System;
using Telvovio.Isoss.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Isoss.Interface.XsdTypy;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace Telvovio.Isoss.Server
{
    //OPMS-6397
    public class GIsossFO2 : GIsossServer, IGIsossFO2
    {
        #region IGIsossFO2 Members
        /// <summary>
        /// Request of the current call, set by the typed Execute before the envelope is built; FO2
        /// exposes it read-only.
        /// </summary>
        private ZpracovaniVysledekPozadavekType m_oPozadavek;
        /// <summary>
        /// Typed reply, set only after output validation passes, NastalaChyba reports no error and
        /// the envelope has the expected type. When the service reports an error it keeps whatever
        /// value it had before, which is null on a fresh instance.
        /// </summary>
        private ZpracovaniVysledekOdpovedType m_oOdpoved;

        /// <summary>
        /// Identifies this operation to the shared base logic; its ToString() text is also placed
        /// into the wrapping exception in the typed Execute.
        /// </summary>
        protected override IsossMetody Metoda //OPMS-6397
        {
            get
            {
                return IsossMetody.FO2;
            }
        }
        /// <summary>
        /// Returning false makes the condition before PridejElPodpis fail at its first operand, so
        /// SignOnClient is not even read and the serialized envelope goes out unsigned.
        /// </summary>
        protected override bool ElPodpis
        {
            get 
            {
                //OPMS-7331: FO2 nemá podepisovat data na straně ISS, protože přímo posílá vytištěné FO1
                return false;
            }
        }

        /// <summary>
        /// Read-only view of the request most recently handed to the typed Execute; null until that
        /// method has stored one.
        /// </summary>
        public ZpracovaniVysledekPozadavekType FO2
        {
            get { return m_oPozadavek; }
        }

        /// <summary>
        /// Read-only view of the parsed reply; callers should read it only after Execute returned
        /// normally, because an error reported by the service leaves it unchanged.
        /// </summary>
        public ZpracovaniVysledekOdpovedType FO2Odpoved
        {
            get { return m_oOdpoved; }
        }

        /// <summary>
        /// Selects the log identifier before any logging happens; LogHeader in Execute runs later
        /// and depends on this value being set.
        /// </summary>
        public GIsossFO2()
        {
            m_oLogId = LogId.ISOSS_FO2;
        }

        /// <summary>
        /// Entry point for a request that already exists as XML rather than as an object.
        /// </summary>
        public void Execute(XmlNode fo2)// OPMS-6397
        {
            // The node is kept in the inherited m_oPozadavekXml before anything else runs, so it
            // is already in place when the envelope is built.
            m_oPozadavekXml = fo2;
            // The typed request handed on is a new empty object. Its metadata is filled in by the
            // next method, while the actual payload travels in the stored node.
            this.Execute(new ZpracovaniVysledekPozadavekType());
        }

        /// <summary>
        /// Prepares a typed request and runs the exchange, turning every failure into a single
        /// exception type that carries the operation name.
        /// </summary>
        public void Execute(ZpracovaniVysledekPozadavekType fo2)
        {
            try
            {
                // Logging and the readiness check run before the argument is touched. With a null
                // fo2 they still run, and the NullReferenceException on the next line is then
                // wrapped like any other error.
                LogHeader();
                IsIsossReady();
                // A missing metadata element is replaced by an empty MetadataType, so the request
                // never carries null metadata into VytvorEnvelope.
                if (fo2.ZpravaMetadata == null)
                    fo2.ZpravaMetadata = new MetadataType();
                // The request is stored in the field because the private Execute takes no
                // arguments and reads it from m_oPozadavek.
                m_oPozadavek = fo2;
                Execute();
            }
                    // obsluha firemní výjimky
            catch (Exception e)
            {
                // Every exception is caught here, including GIsossServerException and
                // GIsossDataException thrown by the private Execute, and is wrapped with fixed
                // codes, the original as inner exception and the operation name.
                GIsossServerException oPos = new GIsossServerException(23790031, 24450004, e, Metoda.ToString());
                // Storing the wrapper can itself fail. In that case a second GIsossServerException
                // with a different code is thrown instead, carrying the message of that second
                // failure.
                try
                {
                    m_oVyjimka = oPos;
                }
                catch (Exception ee)
                {
                    // 23790032: Objekt m_oVyjimka nebyl inicializován. (chyba: {0})
                    throw new GIsossServerException(23790032, 24450199, e, ee.Message);// OPMS-6309
                }
                // After a successful store the same wrapper object both sits in m_oVyjimka and
                // propagates to the caller.
                throw oPos;
            }
        }

        /// <summary>
        /// Tells the shared envelope code which type the reply XML is expected to map to.
        /// </summary>
        protected override XmlSerializer DeserializeEnvelopeCommon2(string xml) //OPMS-6397
        {
            return _DeserializeEnvelopeCommon(xml, typeof(ZpracovaniVysledekOdpovedType));
        }

        /// <summary>
        /// Turns reply XML text into a ZpracovaniVysledekOdpovedType. VratOK uses it for its canned
        /// replies.
        /// </summary>
        protected override object DeserializeOdpoved(string xml) //OPMS-6397
        {
            // The serializer is obtained through the shared helper for the reply type, and the
            // same XML text is passed in.
            XmlSerializer serializer = this._DeserializeEnvelopeCommon(xml, typeof(ZpracovaniVysledekOdpovedType));
            StringReader reader = new StringReader(xml);
            // The explicit cast makes the result either the reply type or an InvalidCastException;
            // the serializer itself raises an exception on XML it cannot read.
            return (ZpracovaniVysledekOdpovedType)serializer.Deserialize(reader);
        }

        /// <summary>
        /// Performs the steps of one exchange in a fixed order: build, serialize, optionally sign,
        /// log, validate input, obtain the reply, log, validate output, check for errors, cast.
        /// Each step reads fields written by the one before it, so they must not be reordered.
        /// </summary>
        private void Execute()
        {
            // Exceptions are only rethrown here. The typed Execute is the place where they get
            // wrapped.
            try
            {
                // Vytvoření OBALky(Envelope) pro server - OPMS-6397
                this.m_oEnvelope = VytvorEnvelope(m_oPozadavek);
                // OPMS-6397: Serializace
                this.m_oEnvelopeXmlVstup = this.SerializeEnvelope(this.m_oEnvelope);
                // OPMS-6397: El.podpis serializovaného souboru
                if (this.ElPodpis && this.SignOnClient)
                    this.m_oEnvelopeXmlVstup = this.PridejElPodpis(this.m_oEnvelopeXmlVstup, typeof(ZpracovaniVysledekPozadavekType));
                // Logování vstupního XML
                this.ZalogujVstupXml();
                // OPMS-6397: Validace xml
                bool bOffline = this.IsOffline;
                // The input is validated after logging, so a request that fails validation still
                // appears in the log.
                this.ValidujXml(false, "");                
                // OPMS-6397: Dále zpracování dle nastaveného testovacího režimu
                switch (base.TestVysledek)
                {
                    // Live mode. ZavolejSluzbu replaces m_oEnvelope with the service reply, and
                    // unlike the test branches this method does not serialize the reply into
                    // m_oEnvelopeXmlVystup here.
                    case VysledekVolaniTest.VolatWS_NejdeOTest:
                        // OPMS-6397: Skutečné zavolání služby
                        // OPMS-7331: m_oGAsyncIsossWebServices nemá podepisovat obálku na straně ISS, protože přímo posílá vytištěné FO1
                        m_oEnvelope = this.ZavolejSluzbu(false);
                        break;
                    // Test mode that skips the network and returns a canned reply chosen by
                    // typZpracFO2simulator.
                    case VysledekVolaniTest.Test_OK:
                        // The test branches serialize their substituted reply themselves, so
                        // result logging and output validation get XML to work on.
                        m_oEnvelope = this.VratOK();
                        // Poslední událost - OPMS-6397                    
                        this.m_oEnvelopeXmlVystup = this.SerializeEnvelope(this.m_oEnvelope);
                        break;
                    // Test mode that loads the reply from the file named by the base
                    // TestSouborOdpoved setting.
                    case VysledekVolaniTest.Test_PouzijSoubor:
                        m_oEnvelope = this.VratSoubor(base.TestSouborOdpoved);
                        // Poslední událost - OPMS-6397                    
                        this.m_oEnvelopeXmlVystup = this.SerializeEnvelope(this.m_oEnvelope);
                        break;
                    // These two modes raise exceptions on purpose. The typed Execute wraps both
                    // the plain Exception and the GIsossServerException.
                    case VysledekVolaniTest.Test_Exception:
                        throw new Exception("TELVOVIO: simulace exception.");
                    case VysledekVolaniTest.Test_GException:
                        throw new GIsossServerException(23790033, 24450314);
                    // Any mode not listed above stops the exchange, and the unexpected value is
                    // included in the message.
                    default:
                        throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + base.TestVysledek.ToString());

                }
                // Logování přijatého XML
                this.ZalogujVysledek();
                // Ov. výstupní
                this.ValidujXml(true, "");
                // When NastalaChyba(false) returns true, the method leaves early and m_oOdpoved
                // keeps its earlier value. Callers must tell this case apart from success
                // themselves, because no exception is raised.
                if (this.NastalaChyba(false))// OPMS-6397
                    return;
                // A reply that deserialized into some other type is rejected with
                // GIsossDataException, whose argument array carries the name of the actual type.
                if (this.m_oEnvelope is ZpracovaniVysledekOdpovedType)// OPMS-6397
                    this.m_oOdpoved = (ZpracovaniVysledekOdpovedType)this.m_oEnvelope;
                else
                    throw new GIsossDataException(23790034, 24450073, new string[] { this.m_oEnvelope.GetType().Name });// OPMS-6397

                // Reaching this point means m_oOdpoved now refers to the same object as
                // m_oEnvelope.
                return;// ok
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }

        /// <summary>
        /// Alternative path in which ExecuteOnAibBase performs the exchange; this override only
        /// adds the cast of its result.
        /// </summary>
        public override void ExecuteOnAib(object envelope)
        {
            // The base call must finish first, because the following line reads
            // m_oEnvelopeResponse, which that call leaves behind.
            ExecuteOnAibBase(envelope);
            // přetypování
            m_oOdpoved = (ZpracovaniVysledekOdpovedType)m_oEnvelopeResponse;
        }
        #endregion
        #region funkce služby FO2 
        /// <summary>
        /// Selects which canned reply VratOK builds. Only BI3 is tested for; every other value
        /// gives the default reply.
        /// </summary>
        TypZpracovaniFO2 m_typZpracFO2;
        /// <summary>
        /// Setter used to choose the simulated reply before running in the Test_OK mode; it has no
        /// effect in the other modes.
        /// </summary>
        public TypZpracovaniFO2 typZpracFO2simulator { set { m_typZpracFO2 = value; } get { return m_typZpracFO2; } }

        /// <summary>
        /// Builds the Test_OK reply from a fixed XML text and deserializes it through the same
        /// routine used for reply XML, so the test reply passes through the same parsing path.
        /// </summary>
        private Object VratOK()
        {
            // Default reply: message info, one batch status with a single informational report
            // item, and metadata holding an XML-DSig signature. Its digest covers only the
            // ZpravaData element, through the XPath filter transform, so editing that element
            // changes the data the digest was computed over.
            string xmlFo2Odpoved =
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
                    "<imsg:ZpracovaniVysledekOdpoved xmlns:imsg=\"urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1\" xmlns:app=\"urn:cz:mvcr:isoss:schemas:Application:v1\" xmlns:cmn=\"urn:cz:mvcr:isoss:schemas:Common:v1\">\r\n" +
	                    "<imsg:ZpravaInfo>\r\n" +
		                    "<cmn:Id>5cf3fc8a72011ed586e1b79ccef15e5e</cmn:Id>\r\n" +
		                    "<cmn:ReferenceId>2015062400001</cmn:ReferenceId>\r\n" +
		                    "<cmn:DatumCas>2015-06-25T07:42:32Z</cmn:DatumCas>\r\n" +
		                    "<cmn:OvmInfo>\r\n" +
			                    "<cmn:Zkratka>MV</cmn:Zkratka>\r\n" +
			                    "<cmn:OsobaOdpovedna>\r\n" +
				                    "<cmn:JmenoPrijmeni>Kompetenční centrum ISoSS</cmn:JmenoPrijmeni>\r\n" +
				                    "<cmn:Email>kontakt@urad.example</cmn:Email>\r\n" +
			                    "</cmn:OsobaOdpovedna>\r\n" +
		                    "</cmn:OvmInfo>\r\n" +
	                    "</imsg:ZpravaInfo>\r\n" +
	                    "<imsg:ZpravaData>\r\n" +
		                    "<cmn:DavkaStatus>2</cmn:DavkaStatus>\r\n" +
		                    "<cmn:DavkaIdZpracovani>0000000229</cmn:DavkaIdZpracovani>\r\n" +
		                    "<cmn:Hlaseni>\r\n" +
			                    "<cmn:TypMaximum>I</cmn:TypMaximum>\r\n" +
			                    "<cmn:Polozka>\r\n" +
				                    "<cmn:Typ>I</cmn:Typ>\r\n" +
				                    "<cmn:Id>ZXF_BF|020</cmn:Id>\r\n" +
				                    "<cmn:Text>Data dávky bez chyb, dávka zaznamenána ke zpracování na pozadí</cmn:Text>\r\n" +
			                    "</cmn:Polozka>\r\n" +
		                    "</cmn:Hlaseni>\r\n" +
	                    "</imsg:ZpravaData>\r\n" +         
                        "<imsg:ZpravaMetadata>\r\n" +
		                    "<ds:Signature xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">\r\n" +
			                    "<ds:SignedInfo>\r\n" +
				                    "<ds:CanonicalizationMethod Algorithm=\"http://www.w3.org/TR/2001/REC-xml-c14n-20010315\"/>\r\n" +
				                    "<ds:SignatureMethod Algorithm=\"http://www.w3.org/2001/04/xmldsig-more#rsa-sha256\"/>\r\n" +
				                    "<ds:Reference URI=\"\">\r\n" +
					                    "<ds:Transforms>\r\n" +
						                    "<ds:Transform Algorithm=\"http://www.w3.org/2002/06/xmldsig-filter2\">\r\n" +
		                                    "<XPath Filter=\"intersect\" xmlns=\"http://www.w3.org/2002/06/xmldsig-filter2\">//imsg:ZpravaData</XPath>\r\n" +
	                                    "</ds:Transform>\r\n" +
					                    "</ds:Transforms>\r\n" +
					                    "<ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"/>\r\n" +
					                    "<ds:DigestValue>lg25qzTQGgi6Dms/tmDkspYOSU2auMdp2w2shNkWP6U=</ds:DigestValue>\r\n" +
				                    "</ds:Reference>\r\n" +
			                    "</ds:SignedInfo>\r\n" +
			                    "<ds:SignatureValue>st8S/NA2kOJJha3E0I1nBTrK2eE8pC7CWFQif68TYJbnQVSX/UZZPJYU2/VOLH5tbpA4UlRAU7Cr\r\n" +
                                "WK5i7chJPbdkO+agHNHZQ4i3KJciov6NRA8Lq9JQUtHF+CUmqSg/bFWSGLewJkjp+P2Pv9vFzriE\r\n" +
                                "ze/VTfDE4Y24YzaNWc++XplO2p5b7nEt2z1bDmfx2bnQEcgrskFvWQtZaLgW6vuYocLRzworaOkY\r\n" +
                                "lID15p4dqyqSu4BZ0tQrlGsp7hNugJJDp5LU+oK2X/9e0Nny6faTdBblL8ofXUICLnbV1PYewaNv\r\n" +
                                "6JgdK4jZdNhjdCSFHI/EHhNln50ualmb9RxvoA==</ds:SignatureValue>\r\n" +
			                    "<ds:KeyInfo>\r\n" +
				                    "<ds:KeyValue>\r\n" +
					                    "<ds:RSAKeyValue>\r\n" +
						                    "<ds:Modulus>xe1kuhrJgvM+VAlZ04zE7JN7YoyM64Rh8SWelWOTkZwabp1+DDHvURdcHV/KNy4sGV3mY1YnndYQ\r\n" +
                                            "si/8upahJAlgpRmadohHnILRMhT2Gwb9Ow/Yb7XnubR3FGbhLs49aRPhdKYIBN+SA3GvniBXPe23\r\n" +
                                            "pZbh3XQYqBDOyy+3qO6YAPtBxOoVBCQ0otga8Udb5rhfnpB2Ceiz8hamNT5Yw0o/Y1Uupf4l4iff\r\n" +
                                            "/y9FrrP9CGsLAml4PxEYFXNWkWbY/3P/qc+Bd1+BXZFaQzk6x3kER7DnO0K9kX454Udcj/2IoeP2\r\n" +
                                            "qX8haIEf716u1TEdf3GBwapM9olNLdtwNSjabQ==</ds:Modulus>\r\n" +
						                    "<ds:Exponent>AQAB</ds:Exponent>\r\n" +
					                    "</ds:RSAKeyValue>\r\n" +
				                    "</ds:KeyValue>\r\n" +
				                    "<ds:X509Data>\r\n" +
				                    "<ds:X509IssuerSerial>\r\n" +
					                    "<ds:X509IssuerName>CN=ISoSS CA TEST,OU=ISoSS,O=Ministerstvo vnitra České republiky,L=Praha,ST=Česká republika,C=CZ</ds:X509IssuerName>\r\n" +
					                    "<ds:X509SerialNumber>87</ds:X509SerialNumber>\r\n" +
				                    "</ds:X509IssuerSerial>\r\n" +
				                    "<ds:X509SubjectName>CN=sx1.isoss.cz,OU=ISoSS,L=Praha,O=Ministerstvo vnitra České republiky,ST=Česká republika,C=CZ</ds:X509SubjectName>\r\n" +
				                    "<ds:X509Certificate>MIIEfDCCA2SgAwIBAgIBVzANBgkqhkiG9w0BAQsFADCBkTELMAkGA1UEBhMCQ1oxGjAYBgNVBAgM\r\n" +
                                    "EcSMZXNrw6EgcmVwdWJsaWthMQ4wDAYDVQQHDAVQcmFoYTEuMCwGA1UECgwlTWluaXN0ZXJzdHZv\r\n" +
                                    "IHZuaXRyYSDEjGVza8OpIHJlcHVibGlreTEOMAwGA1UECwwFSVNvU1MxFjAUBgNVBAMMDUlTb1NT\r\n" +
                                    "IENBIFRFU1QwHhcNMTUwMzE2MjEwMTQzWhcNMzQwOTEyMjEwMTQzWjCBkDELMAkGA1UEBhMCQ1ox\r\n" +
                                    "GjAYBgNVBAgMEcSMZXNrw6EgcmVwdWJsaWthMS4wLAYDVQQKDCVNaW5pc3RlcnN0dm8gdm5pdHJh\r\n" +
                                    "IMSMZXNrw6kgcmVwdWJsaWt5MQ4wDAYDVQQHEwVQcmFoYTEOMAwGA1UECxMFSVNvU1MxFTATBgNV\r\n" +
                                    "BAMTDHN4MS5pc29zcy5jejCCASIwDQYJKoZIhvcNAQEBBQADggEPADCCAQoCggEBAMXtZLoayYLz\r\n" +
                                    "PlQJWdOMxOyTe2KMjOuEYfElnpVjk5GcGm6dfgwx71EXXB1fyjcuLBld5mNWJ53WELIv/LqWoSQJ\r\n" +
                                    "YKUZmnaIR5yC0TIU9hsG/TsP2G+157m0dxRm4S7OPWkT4XSmCATfkgNxr54gVz3tt6WW4d10GKgQ\r\n" +
                                    "zssvt6jumAD7QcTqFQQkNKLYGvFHW+a4X56Qdgnos/IWpjU+WMNKP2NVLqX+JeIn3/8vRa6z/Qhr\r\n" +
                                    "CwJpeD8RGBVzVpFm2P9z/6nPgXdfgV2RWkM5Osd5BEew5ztCvZF+OeFHXI/9iKHj9ql/IWiBH+9e\r\n" +
                                    "rtUxHX9xgcGqTPaJTS3bcDUo2m0CAwEAAaOB3TCB2jALBgNVHQ8EBAMCBDAwHQYDVR0OBBYEFAsH\r\n" +
                                    "Hz4LKTT64ugkyNDD0pWtczKYMIGrBgNVHSMEgaMwgaChgZekgZQwgZExCzAJBgNVBAYTAkNaMRow\r\n" +
                                    "GAYDVQQIDBHEjGVza8OhIHJlcHVibGlrYTEOMAwGA1UEBwwFUHJhaGExLjAsBgNVBAoMJU1pbmlz\r\n" +
                                    "dGVyc3R2byB2bml0cmEgxIxlc2vDqSByZXB1Ymxpa3kxDjAMBgNVBAsMBUlTb1NTMRYwFAYDVQQD\r\n" +
                                    "DA1JU29TUyBDQSBURVNUggRVBz+dMA0GCSqGSIb3DQEBCwUAA4IBAQA3LI37IYVHc4uXAMpk8Ji8\r\n" +
                                    "PF2T+uJ0TCePLXN4+5o296YSnXy21v6ImJubBzosaB6unzICU6cpUwVqcEhZVXkp3Kh+ktDT+0Qb\r\n" +
                                    "QN6dqxPWkg1XNLKVT+p0FCBeI+riE10Q+jLuVscac2dFWXkAzU1t6onbdRkvG3HMHGnGspiTir0a\r\n" +
                                    "HYQv1etYbXtMY1qiIyAJw9/KV3Y6eg52VJOm2RWgNaVBzHRUfF2/BTF3XI9mJ8IyRYVNmKG0bXXR\r\n" +
                                    "rOyEjyOdB3E4oyvDc6Y7zhdBGXq9HX9l15Rh2fXv05fdfLxVSaxZAwg3fJsGOmKgmBm9lUROvFWj\r\n" +
                                    "Ttl/tkUtBw+uo3wK</ds:X509Certificate>\r\n" +
				                    "</ds:X509Data>\r\n" +
			                    "</ds:KeyInfo>\r\n" +
		                    "</ds:Signature>\r\n" +                          
	                    "</imsg:ZpravaMetadata>\r\n" +
                    "</imsg:ZpracovaniVysledekOdpoved>\r\n";

            // BI3 replaces the whole text. Its ZpravaData has two report items and two
            // ZamestnanecZmenaVysledek blocks for the same ZamestnanecId, each with its own
            // Opatreni key and report. Like the default reply, it carries its signature in
            // ZpravaMetadata.
            if (m_typZpracFO2 == TypZpracovaniFO2.BI3) //OPMS-6397
                xmlFo2Odpoved =
                        "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
                        "<imsg:ZpracovaniVysledekOdpoved xmlns:imsg=\"urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1\" xmlns:app=\"urn:cz:mvcr:isoss:schemas:Application:v1\" xmlns:cmn=\"urn:cz:mvcr:isoss:schemas:Common:v1\">\r\n" +
                            "<imsg:ZpravaInfo>\r\n" +
                                "<cmn:Id>5cf3fc8a72011ed586d63961eb3f5e5e</cmn:Id>\r\n" +
                                "<cmn:ReferenceId>2015062400004</cmn:ReferenceId>\r\n" +
                                "<cmn:DatumCas>2015-06-24T20:44:22Z</cmn:DatumCas>\r\n" +
                                "<cmn:OvmInfo>\r\n" +
                                    "<cmn:Zkratka>MV</cmn:Zkratka>\r\n" +
                                    "<cmn:OsobaOdpovedna>\r\n" +
                                        "<cmn:JmenoPrijmeni>Kompetenční centrum ISoSS</cmn:JmenoPrijmeni>\r\n" +
                                        "<cmn:Email>kontakt@urad.example</cmn:Email>\r\n" +
                                    "</cmn:OsobaOdpovedna>\r\n" +
                                "</cmn:OvmInfo>\r\n" +
                            "</imsg:ZpravaInfo>\r\n" +
                            "<imsg:ZpravaData>\r\n" +
                                "<cmn:DavkaStatus>7</cmn:DavkaStatus>\r\n" +
                                "<cmn:DavkaIdZpracovani>0000000222</cmn:DavkaIdZpracovani>\r\n" +
                                "<cmn:Hlaseni>\r\n" +
                                    "<cmn:TypMaximum>I</cmn:TypMaximum>\r\n" +
                                    "<cmn:Polozka>\r\n" +
                                        "<cmn:Typ>I</cmn:Typ>\r\n" +
                                        "<cmn:Id>ZXF_BF|020</cmn:Id>\r\n" +
                                        "<cmn:Text>Data dávky bez chyb, dávka zaznamenána ke zpracování na pozadí</cmn:Text>\r\n" +
                                    "</cmn:Polozka>\r\n" +
                                    "<cmn:Polozka>\r\n" +
                                        "<cmn:Typ>I</cmn:Typ>\r\n" +
                                        "<cmn:Id>ZXF_BF|021</cmn:Id>\r\n" +
                                        "<cmn:Text>Zpracování dávky úspšně dokončeno</cmn:Text>\r\n" +
                                    "</cmn:Polozka>\r\n" +
                                "</cmn:Hlaseni>\r\n" +
                                "<app:ZamestnanecZmenaVysledek>\r\n" +
                                    "<app:ZamestnanecId>10000213</app:ZamestnanecId>\r\n" +
                                    "<cmn:Hlaseni>\r\n" +
                                        "<cmn:TypMaximum>I</cmn:TypMaximum>\r\n" +
                                        "<cmn:Polozka>\r\n" +
                                            "<cmn:Typ>I</cmn:Typ>\r\n" +
                                            "<cmn:Id>ZRZ|031</cmn:Id>\r\n" +
                                            "<cmn:Text>Státní zaměstnanec  byl změněn</cmn:Text>\r\n" +
                                        "</cmn:Polozka>\r\n" +
                                    "</cmn:Hlaseni>\r\n" +
                                    "<app:Opatreni>\r\n" +
                                        "<app:Klic>\r\n" +
                                            "<app:Druh>2B</app:Druh>\r\n" +
                                            "<app:Duvod>11</app:Duvod>\r\n" +
                                            "<app:UcinnostDatum>2015-06-08</app:UcinnostDatum>\r\n" +
                                        "</app:Klic>\r\n" +
                                        "<app:ProvedeniPriznak>true</app:ProvedeniPriznak>\r\n" +
                                        "<cmn:Hlaseni>\r\n" +
                                            "<cmn:TypMaximum>I</cmn:TypMaximum>\r\n" +
                                            "<cmn:Polozka>\r\n" +
                                                "<cmn:Typ>I</cmn:Typ>\r\n" +
                                                "<cmn:Id>ZRZ|031</cmn:Id>\r\n" +
                                                "<cmn:Text>Státní zaměstnanec  byl změněn</cmn:Text>\r\n" +
                                            "</cmn:Polozka>\r\n" +
                                        "</cmn:Hlaseni>\r\n" +
                                    "</app:Opatreni>\r\n" +
                                "</app:ZamestnanecZmenaVysledek>\r\n" +
                                "<app:ZamestnanecZmenaVysledek>\r\n" +
                                    "<app:ZamestnanecId>10000213</app:ZamestnanecId>\r\n" +
                                    "<cmn:Hlaseni>\r\n" +
                                        "<cmn:TypMaximum>I</cmn:TypMaximum>\r\n" +
                                        "<cmn:Polozka>\r\n" +
                                            "<cmn:Typ>I</cmn:Typ>\r\n" +
                                            "<cmn:Id>ZRZ|031</cmn:Id>\r\n" +
                                            "<cmn:Text>Státní zaměstnanec  byl změněn</cmn:Text>\r\n" +
                                        "</cmn:Polozka>\r\n" +
                                    "</cmn:Hlaseni>\r\n" +
                                    "<app:Opatreni>\r\n" +
                                        "<app:Klic>\r\n" +
                                            "<app:Druh>2C</app:Druh>\r\n" +
                                            "<app:Duvod>10</app:Duvod>\r\n" +
                                            "<app:UcinnostDatum>2015-06-08</app:UcinnostDatum>\r\n" +
                                        "</app:Klic>\r\n" +
                                        "<app:ProvedeniPriznak>true</app:ProvedeniPriznak>\r\n" +
                                        "<cmn:Hlaseni>\r\n" +
                                            "<cmn:TypMaximum>I</cmn:TypMaximum>\r\n" +
                                            "<cmn:Polozka>\r\n" +
                                                "<cmn:Typ>I</cmn:Typ>\r\n" +
                                                "<cmn:Id>ZRZ|031</cmn:Id>\r\n" +
                                                "<cmn:Text>Státní zaměstnanec  byl změněn</cmn:Text>\r\n" +
                                            "</cmn:Polozka>\r\n" +
                                        "</cmn:Hlaseni>\r\n" +
                                    "</app:Opatreni>\r\n" +
                                "</app:ZamestnanecZmenaVysledek>\r\n" +
                            "</imsg:ZpravaData>\r\n" +
                            "<imsg:ZpravaMetadata>\r\n" +
                                "<ds:Signature xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">\r\n" +
                                    "<ds:SignedInfo>\r\n" +
                                        "<ds:CanonicalizationMethod Algorithm=\"http://www.w3.org/TR/2001/REC-xml-c14n-20010315\"/>\r\n" +
                                        "<ds:SignatureMethod Algorithm=\"http://www.w3.org/2001/04/xmldsig-more#rsa-sha256\"/>\r\n" +
                                        "<ds:Reference URI=\"\">\r\n" +
                                            "<ds:Transforms>\r\n" +
                                                "<ds:Transform Algorithm=\"http://www.w3.org/2002/06/xmldsig-filter2\">\r\n" +
                                                    "<XPath Filter=\"intersect\" xmlns=\"http://www.w3.org/2002/06/xmldsig-filter2\">//imsg:ZpravaData</XPath>\r\n" +
                                                "</ds:Transform>\r\n" +
                                            "</ds:Transforms>\r\n" +
                                            "<ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"/>\r\n" +
                                            "<ds:DigestValue>HaRZml0ChdofWleBxMMPK1LAlRcrXjI67npNG600Rr8=</ds:DigestValue>\r\n" +
                                        "</ds:Reference>\r\n" +
                                    "</ds:SignedInfo>\r\n" +
                                    "<ds:SignatureValue>P9f5voo2TMfkP8Sy8YiIuwBfQpExM1YzSm25v52l58dLOrmal7zR/H72zTvetxfgAeNvHbDBbwjJ\r\n" +
                                        "v+deJ9oGsbbtrbvdjYEMHYLamZ+KVhLsYW2pG2olpIhvPaiTORgz5/Hc535p/4Yt1hYfJe+KMDIW\r\n" +
                                        "3jvSX4w5VIzlaBVDJnAba/D9Pak8SsUz+2V19/OdMIuqhi2SVCdLPWvf3Bz73zmelB7KIB1wVQHf\r\n" +
                                        "0oLNdxiW6ww7HT5dlINar00mdXGktaQGKEoNszvuLs527RovDetkdbJwD6ECUzmNdbJ0+R3Gf50+\r\n" +
                                        "lOornp6QlWjCe8cP6XfQvnEkFDtmE2PQk45ypQ==</ds:SignatureValue>\r\n" +
                                    "<ds:KeyInfo>\r\n" +
                                        "<ds:KeyValue>\r\n" +
                                            "<ds:RSAKeyValue>\r\n" +
                                                "<ds:Modulus>xe1kuhrJgvM+VAlZ04zE7JN7YoyM64Rh8SWelWOTkZwabp1+DDHvURdcHV/KNy4sGV3mY1YnndYQ\r\n" +
                                                    "si/8upahJAlgpRmadohHnILRMhT2Gwb9Ow/Yb7XnubR3FGbhLs49aRPhdKYIBN+SA3GvniBXPe23\r\n" +
                                                    "pZbh3XQYqBDOyy+3qO6YAPtBxOoVBCQ0otga8Udb5rhfnpB2Ceiz8hamNT5Yw0o/Y1Uupf4l4iff\r\n" +
                                                    "/y9FrrP9CGsLAml4PxEYFXNWkWbY/3P/qc+Bd1+BXZFaQzk6x3kER7DnO0K9kX454Udcj/2IoeP2\r\n" +
                                                    "qX8haIEf716u1TEdf3GBwapM9olNLdtwNSjabQ==</ds:Modulus>\r\n" +
                                                "<ds:Exponent>AQAB</ds:Exponent>\r\n" +
                                            "</ds:RSAKeyValue>\r\n" +
                                        "</ds:KeyValue>\r\n" +
                                        "<ds:X509Data>\r\n" +
                                            "<ds:X509IssuerSerial>\r\n" +
                                                "<ds:X509IssuerName>CN=ISoSS CA TEST,OU=ISoSS,O=Ministerstvo vnitra České republiky,L=Praha,ST=Česká republika,C=CZ</ds:X509IssuerName>\r\n" +
                                                "<ds:X509SerialNumber>87</ds:X509SerialNumber>\r\n" +
                                            "</ds:X509IssuerSerial>\r\n" +
                                            "<ds:X509SubjectName>CN=sx1.isoss.cz,OU=ISoSS,L=Praha,O=Ministerstvo vnitra České republiky,ST=Česká republika,C=CZ</ds:X509SubjectName>\r\n" +
                                            "<ds:X509Certificate>MIIEfDCCA2SgAwIBAgIBVzANBgkqhkiG9w0BAQsFADCBkTELMAkGA1UEBhMCQ1oxGjAYBgNVBAgM\r\n" +
                                                "EcSMZXNrw6EgcmVwdWJsaWthMQ4wDAYDVQQHDAVQcmFoYTEuMCwGA1UECgwlTWluaXN0ZXJzdHZv\r\n" +
                                                "IHZuaXRyYSDEjGVza8OpIHJlcHVibGlreTEOMAwGA1UECwwFSVNvU1MxFjAUBgNVBAMMDUlTb1NT\r\n" +
                                                "IENBIFRFU1QwHhcNMTUwMzE2MjEwMTQzWhcNMzQwOTEyMjEwMTQzWjCBkDELMAkGA1UEBhMCQ1ox\r\n" +
                                                "GjAYBgNVBAgMEcSMZXNrw6EgcmVwdWJsaWthMS4wLAYDVQQKDCVNaW5pc3RlcnN0dm8gdm5pdHJh\r\n" +
                                                "IMSMZXNrw6kgcmVwdWJsaWt5MQ4wDAYDVQQHEwVQcmFoYTEOMAwGA1UECxMFSVNvU1MxFTATBgNV\r\n" +
                                                "BAMTDHN4MS5pc29zcy5jejCCASIwDQYJKoZIhvcNAQEBBQADggEPADCCAQoCggEBAMXtZLoayYLz\r\n" +
                                                "PlQJWdOMxOyTe2KMjOuEYfElnpVjk5GcGm6dfgwx71EXXB1fyjcuLBld5mNWJ53WELIv/LqWoSQJ\r\n" +
                                                "YKUZmnaIR5yC0TIU9hsG/TsP2G+157m0dxRm4S7OPWkT4XSmCATfkgNxr54gVz3tt6WW4d10GKgQ\r\n" +
                                                "zssvt6jumAD7QcTqFQQkNKLYGvFHW+a4X56Qdgnos/IWpjU+WMNKP2NVLqX+JeIn3/8vRa6z/Qhr\r\n" +
                                                "CwJpeD8RGBVzVpFm2P9z/6nPgXdfgV2RWkM5Osd5BEew5ztCvZF+OeFHXI/9iKHj9ql/IWiBH+9e\r\n" +
                                                "rtUxHX9xgcGqTPaJTS3bcDUo2m0CAwEAAaOB3TCB2jALBgNVHQ8EBAMCBDAwHQYDVR0OBBYEFAsH\r\n" +
                                                "Hz4LKTT64ugkyNDD0pWtczKYMIGrBgNVHSMEgaMwgaChgZekgZQwgZExCzAJBgNVBAYTAkNaMRow\r\n" +
                                                "GAYDVQQIDBHEjGVza8OhIHJlcHVibGlrYTEOMAwGA1UEBwwFUHJhaGExLjAsBgNVBAoMJU1pbmlz\r\n" +
                                                "dGVyc3R2byB2bml0cmEgxIxlc2vDqSByZXB1Ymxpa3kxDjAMBgNVBAsMBUlTb1NTMRYwFAYDVQQD\r\n" +
                                                "DA1JU29TUyBDQSBURVNUggRVBz+dMA0GCSqGSIb3DQEBCwUAA4IBAQA3LI37IYVHc4uXAMpk8Ji8\r\n" +
                                                "PF2T+uJ0TCePLXN4+5o296YSnXy21v6ImJubBzosaB6unzICU6cpUwVqcEhZVXkp3Kh+ktDT+0Qb\r\n" +
                                                "QN6dqxPWkg1XNLKVT+p0FCBeI+riE10Q+jLuVscac2dFWXkAzU1t6onbdRkvG3HMHGnGspiTir0a\r\n" +
                                                "HYQv1etYbXtMY1qiIyAJw9/KV3Y6eg52VJOm2RWgNaVBzHRUfF2/BTF3XI9mJ8IyRYVNmKG0bXXR\r\n" +
                                                "rOyEjyOdB3E4oyvDc6Y7zhdBGXq9HX9l15Rh2fXv05fdfLxVSaxZAwg3fJsGOmKgmBm9lUROvFWj\r\n" +
                                                "Ttl/tkUtBw+uo3wK</ds:X509Certificate>\r\n" +
                                        "</ds:X509Data>\r\n" +
                                    "</ds:KeyInfo>\r\n" +
                                "</ds:Signature>\r\n" +
                            "</imsg:ZpravaMetadata>\r\n" +
                        "</imsg:ZpracovaniVysledekOdpoved>\r\n";

            // Either text goes through DeserializeOdpoved, so a canned XML that cannot be read
            // fails here with a serializer exception or an InvalidCastException.
            return this.DeserializeOdpoved(xmlFo2Odpoved);//OPMS-6397
        }

        /// <summary>
        /// Produces a random 10-character number string of digits only.
        /// </summary>
        protected string GenerujDokladCislo()//OPMS-6397
        {
            // Next(999999999) returns 0 through 999999998, which has at most nine digits, so
            // PadLeft always yields exactly ten characters. For example, 4821 becomes "0000004821"
            // and 0 becomes "0000000000". A new Random is created on every call.
            return (new Random()).Next(999999999).ToString().PadLeft(10, '0');
        }
        #endregion
    }
}
