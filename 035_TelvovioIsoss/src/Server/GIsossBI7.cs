/*
 * Runs the BI7 request: a PrukazSluzebniCisloPozadavekType, or a raw XmlNode, is wrapped in an
 * envelope, serialized, logged and validated. Depending on TestVysledek, the envelope then goes to
 * the real service, or is replaced by a canned reply, a reply file or a simulated exception. A
 * reply that passes validation and NastalaChyba is kept as a PrukazSluzebniCisloStatusType and
 * exposed through BI7Odpoved. Steps share state through inherited fields such as m_oEnvelope,
 * m_oEnvelopeXmlVstup and m_oEnvelopeXmlVystup, so the public Execute must store m_oPozadavek
 * before the private Execute reads it. Any failure is wrapped in a GIsossServerException, which is
 * also kept in m_oVyjimka.
 */
using System;

using System.IO;
using System.Xml;
using System.Xml.Serialization;

using Telvovio.Isoss.Interface;
using Telvovio.General.ApplicationServer;
//--PRIDANE PRO PRUKAZ SLUZEBNI
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Server
{
    /// <summary>
    /// One instance holds one request and one response: a second Execute overwrites m_oPozadavek
    /// and, when it succeeds, m_oOdpoved.
    /// </summary>
    public class GIsossBI7 : GIsossServer, IGIsossBI7
    {
        //--PRIDANE PRO PRUKAZ SLUZEBNI
        private PrukazSluzebniCisloPozadavekType m_oPozadavek;
        /// <summary>
        /// Stays null until a run ends with a status reply; only the private Execute and
        /// ExecuteOnAib assign it.
        /// </summary>
        private PrukazSluzebniCisloStatusType m_oOdpoved;

        public GIsossBI7()
        {
            // m_oLogId is set to LogId.ISOSS_B7 here, and this is the only value the class gives
            // it.
            m_oLogId = LogId.ISOSS_B7;
        }
        //--PRIDANE PRO PRUKAZ SLUZEBNI
        #region IGIsossBI7 Members
        protected override IsossMetody Metoda { get { return IsossMetody.BI7; } }

        /// <summary>
        /// Because this returns false, the private Execute skips the PridejElPodpis branch.
        /// </summary>
        protected override bool ElPodpis { get { return false; } }
        //--PRIDANE PRO PRUKAZ SLUZEBNI
        public PrukazSluzebniCisloPozadavekType BI7 { get { return m_oPozadavek; } }

        //--PRIDANE PRO PRUKAZ SLUZEBNI
        public PrukazSluzebniCisloStatusType BI7Odpoved { get { return m_oOdpoved; } }
        

        /// <param name="bi7"></param>
        public void Execute(XmlNode bi7)
        {
            // The raw node is stored in m_oPozadavekXml before the typed path runs.
            m_oPozadavekXml = bi7;
            // The typed path receives a new empty request, so its ZpravaMetadata is null and gets
            // filled in below.
            this.Execute(new PrukazSluzebniCisloPozadavekType());
        }

        /// <param name="xml"></param>
        /// <returns></returns>
        protected override XmlSerializer DeserializeEnvelopeCommon2(string xml)
        {
            //--PRIDANE PRO PRUKAZ SLUZEBNI
            return _DeserializeEnvelopeCommon(xml, typeof(PrukazSluzebniCisloStatusType));
        }

        //--PRIDANE PRO PRUKAZ SLUZEBNI
        /// <param name="bi7"></param>
        public void Execute(PrukazSluzebniCisloPozadavekType bi7)
        {
            try
            {
                // LogHeader and IsIsossReady run inside the try, so a readiness failure is wrapped
                // like any other error.
                LogHeader();
                IsIsossReady();

                // A missing metadata block is replaced by an empty MetadataType before envelope
                // creation; a null bi7 fails here, and the catch wraps that error.
                if (bi7.ZpravaMetadata == null) { bi7.ZpravaMetadata = new MetadataType(); }

                //--PRIDANE PRO PRUKAZ SLUZEBNI
                m_oPozadavek = bi7;
                // m_oPozadavek must be assigned first, because the private Execute builds the
                // envelope from it.
                Execute();

            }
            catch (Exception ex)
            {
                // Metoda.ToString() adds the method name to the wrapper; for this class
                // IsossMetody.BI7 gives "BI7".
                GIsossException gAibException = new GIsossServerException(23790048, 24450004, ex, Metoda.ToString());
                try
                {
                    // The wrapped error is kept in m_oVyjimka, so the caller can still read it
                    // from the instance after catching.
                    m_oVyjimka = gAibException;
                }
                catch (Exception ex2)
                {
                    // If storing fails, a different exception is thrown instead, carrying the
                    // original error and the storing error's message.
                    throw new GIsossServerException(23790049, 24450199, ex, ex2.Message);
                }
                throw gAibException;
            }
        }//Execute
        #endregion

        /// <param name="xml"></param>
        /// <returns></returns>
        protected override object DeserializeOdpoved(string xml)
        {
            // The status serializer comes from _DeserializeEnvelopeCommon, and it reads the same
            // string through this reader; the result is cast to PrukazSluzebniCisloStatusType.
            StringReader oStringReader = new StringReader(xml);
            //--PRIDANE PRO PRUKAZ SLUZEBNI
            return (PrukazSluzebniCisloStatusType) this._DeserializeEnvelopeCommon(xml, typeof(PrukazSluzebniCisloStatusType)).Deserialize(oStringReader);
        }//DeserializeOdpoved

        #region Interni metody
        /// <summary>
        /// Does the whole round trip on the inherited envelope fields: build, serialize, log,
        /// validate, obtain a reply, log, validate again, then check the reply's type.
        /// </summary>
        private void Execute()
        {
            try
            {
              //--PRIDANE PRO PRUKAZ SLUZEBNI
              m_oEnvelope = VytvorEnvelope(m_oPozadavek);
              // m_oEnvelopeXmlVstup holds the serialized request, and the logging and validation
              // steps below run after it is set.
              m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);
              // The signature step would replace m_oEnvelopeXmlVstup only when both ElPodpis and
              // SignOnClient are true.
              if (ElPodpis)
                if (this.SignOnClient)
                    m_oEnvelopeXmlVstup = PridejElPodpis(m_oEnvelopeXmlVstup, typeof(PrukazSluzebniCisloPozadavekType));

              // Logging happens after the optional signing, so the logged request is in its final
              // form.
              this.ZalogujVstupXml();

              bool bIsOffline = IsOffline;

              // The first validation passes false and runs before any reply exists; the second,
              // after the switch, passes true.
              this.ValidujXml(false, "");

              // Example: with TestVysledek at Test_OK, VratOK parses the canned reply and
              // SerializeEnvelope writes it to m_oEnvelopeXmlVystup. Logging and the second
              // validation follow, and the reply ends up in m_oOdpoved.
              switch (this.TestVysledek)
              {
                case VysledekVolaniTest.VolatWS_NejdeOTest:
                  // The live branch replaces m_oEnvelope with the service result; unlike the test
                  // branches, it does not set m_oEnvelopeXmlVystup here.
                  m_oEnvelope = ZavolejSluzbu(false);
                  break;
                case VysledekVolaniTest.Test_OK:
                  m_oEnvelope = this.VratOK();
                  m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                  break;
                case VysledekVolaniTest.Test_PouzijSoubor:
                  // The reply is read from the configured TestSouborOdpoved and then serialized,
                  // so later steps see output XML just as in Test_OK.
                  m_oEnvelope = VratSoubor(TestSouborOdpoved);
                  m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                  break;
                case VysledekVolaniTest.Test_Exception:
                  // Test_Exception raises a plain Exception, while Test_GException raises a
                  // GIsossServerException; the public Execute wraps both.
                  throw new Exception("TELVOVIO: simulace exception.");
                case VysledekVolaniTest.Test_GException:
                  throw new GIsossServerException(23790065, 24450314);
                default:
                  // An unknown TestVysledek value stops the run, and the message includes the
                  // value.
                  throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + this.TestVysledek.ToString());
              }
              // The reply is logged before it is validated, so a reply that fails validation is
              // still recorded.
              this.ZalogujVysledek();
              this.ValidujXml(true, "");

                // When NastalaChyba reports an error, the method returns without touching
                // m_oOdpoved, which keeps whatever value it had before.
                if (this.NastalaChyba(false)) { return; }
                //--PRIDANE PRO PRUKAZ SLUZEBNI
                if (m_oEnvelope is PrukazSluzebniCisloStatusType)
                    m_oOdpoved = (PrukazSluzebniCisloStatusType)m_oEnvelope;
                else
                    throw new GIsossDataException(23790051, 24450073, m_oEnvelope.GetType().Name);
            }
            catch (Exception ex)
            {
                // The exception goes back to the public Execute, which wraps it and stores it in
                // m_oVyjimka.
                throw ex;//-- ERROR PRI VALIDACI PROTI XML SCHEMA, PRI PRACI S ADR nebo jine pohyby...
            }
        }//Execute2
        #endregion

        //--PRIDANE PRO PRUKAZ SLUZEBNI
        /// <param name="envelope"></param>
        public override void ExecuteOnAib(object envelope)
        {
            // The base routine runs first and leaves the reply in m_oEnvelopeResponse.
            ExecuteOnAibBase(envelope);

            // The cast throws InvalidCastException when the reply has another type; a null reply
            // sets m_oOdpoved to null.
            m_oOdpoved = (PrukazSluzebniCisloStatusType)m_oEnvelopeResponse;
        }

        /// <returns></returns>
        private object VratBezpSyntChyba()
        {
            // The string holds only the XML declaration, and the XmlSerializer from
            // _DeserializeEnvelopeCommon is returned as is, without deserializing anything.
            string operation = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            //--PRIDANE PRO PRUKAZ SLUZEBNI
            return _DeserializeEnvelopeCommon(operation, typeof(PrukazSluzebniCisloStatusType));
        }

        /// <returns></returns>
        private object VratSemantChybu()
        {
            string operation = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            //--PRIDANE PRO PRUKAZ SLUZEBNI
            return _DeserializeEnvelopeCommon(operation, typeof(PrukazSluzebniCisloStatusType));
        }
        /// <summary>
        /// Builds the Test_OK reply: a fixed PrukazSluzebniCisloStatus message with ZpravaInfo,
        /// ZpravaData and a signed ZpravaMetadata, parsed like a real reply.
        /// </summary>
        private object VratOK()
        {
          // --PRIDANE PRO PRUKAZ SLUZEBNI
          string operation = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<imsg:PrukazSluzebniCisloStatus xmlns:imsg=""urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1"" xmlns:cmn=""urn:cz:mvcr:isoss:schemas:Common:v1"">
    <imsg:ZpravaInfo>
        <cmn:Id>5cf3f3c972011ee586d64cf7d8568b33</cmn:Id>
        <cmn:ReferenceId>2018021900001</cmn:ReferenceId>
        <cmn:DatumCas>2018-02-19T10:46:10Z</cmn:DatumCas>
        <cmn:OvmInfo>
            <cmn:Zkratka>MV</cmn:Zkratka>
            <cmn:OsobaOdpovedna>
                <cmn:JmenoPrijmeni>Kompetenční centrum ISoSS</cmn:JmenoPrijmeni>
                <cmn:Email>kontakt@centrum.example</cmn:Email>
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
</imsg:PrukazSluzebniCisloStatus>
    ";
          // Parsing goes through DeserializeOdpoved, so the canned text must match the
          // PrukazSluzebniCisloStatusType schema or parsing throws.
          return DeserializeOdpoved(operation);

        }//VratOK
    }
}
